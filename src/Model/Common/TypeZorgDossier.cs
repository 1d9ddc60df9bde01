/*
 * A two-value enum: WONDZORG is 0 and DIABETES is 1.
 */
namespace TorlaVo.Model.Common;

public enum TypeZorgDossier
{
    WONDZORG,
    DIABETES
}
