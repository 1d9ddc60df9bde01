/*
 * Adds nothing to TypeCode, so it carries only the omschrijving field.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class TypeRelatie : TypeCode
{
}
