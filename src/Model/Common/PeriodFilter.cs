/*
 * A two-value enum: LaatsteMaand is 0 and Alles is 1.
 */
namespace TorlaVo.Model.Common;

public enum PeriodFilter
{
    LaatsteMaand,
    Alles
}
