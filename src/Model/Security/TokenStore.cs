/*
 * Keeps tokens in memory keyed by string, in a concurrent dictionary that threads can share; every
 * method finishes synchronously despite its Task-returning signature.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace TorlaVo.Model.Security;

public class TokenStore : ITokenStore
{
    private readonly ConcurrentDictionary<string, string> _items = new ConcurrentDictionary<string, string>();

    public async Task<bool> SetAsync(string key, string token)
    {
        // Returns false and keeps the existing token when the key is already present.
        return _items.TryAdd(key, token);
    }

    public async Task<bool> DeleteAsync(string key)
    {
        return _items.ContainsKey(key) && _items.TryRemove(key, out _);
    }

    public Task<bool> UpdateAsync(string key, string token, string oldToken)
    {
        // Replaces the token only if the stored value still equals oldToken; otherwise returns
        // false.
        return Task.FromResult(_items.TryUpdate(key, token, oldToken));
    }

    public async Task<string?> GetAsync(string key)
    {
        return _items.TryGetValue(key, out var token) ? token : null;
    }
}
