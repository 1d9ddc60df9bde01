using System;
using JetBrains.Annotations;

namespace TorlaVo.Model.Annotations;

[AttributeUsage(
    AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter,
    AllowMultiple = true)]
public sealed class ValueProviderAttribute : Attribute
{
    public ValueProviderAttribute([NotNull] string name)
    {
        Name = name;
    }

    [NotNull] public string Name { get; }
}

/// <summary>
/// Indicates that some function argument should be a string literal match one of the parameters
/// of the caller function.
/// </summary>
/// <example>
/// <code>
/// void Foo(string param1, string param2) {
///   bar("param1"); // Warning: "Expected: param2" because of InvokerParameterName
///   bar("param2"); // OK
///   bar("string"); // Warning: "Expected: param1 or param2" because of InvokerParameterName
/// }
/// </code>
/// </example>
[AttributeUsage(AttributeTargets.Parameter)]
public sealed class InvokerParameterNameAttribute : Attribute
{
}
