/*
 * An enum of four access channel values, numbered 0 to 3 in declared order.
 */
namespace TorlaVo.Model.Common;

public enum AccessChannel
{
    EHEALTH,
    EMD,
    HOSPITAL,
    COZO
}
