/*
 * Reports an outcome as an error flag, message and type. Result<T> adds the returned content.
 */
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Result<T> : Result
{
    public T Content { get; set; }
}

public class Result
{
    public bool HasError { get; set; }
    public string? ErrorMessage { get; set; }
    public ErrorType ErrorType { get; set; }
}
