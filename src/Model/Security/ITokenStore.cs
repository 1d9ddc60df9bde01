/*
 * An async contract to set, read, replace and delete tokens by string key. Each change reports its
 * outcome as a bool, and a read may return null.
 */
using System.Threading.Tasks;

namespace TorlaVo.Model.Security;

public interface ITokenStore
{
    Task<bool> SetAsync(string key, string token);

    Task<bool> DeleteAsync(string key);

    Task<bool> UpdateAsync(string key, string token, string oldToken);

    Task<string?> GetAsync(string key);
}
