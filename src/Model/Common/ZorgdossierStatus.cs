/*
 * A two-value enum: ACTIEF is 0 and AFGESLOTEN is 1.
 */
namespace TorlaVo.Model.Common;

public enum ZorgdossierStatus
{
    ACTIEF,
    AFGESLOTEN
}
