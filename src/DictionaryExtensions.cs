using System.Collections.Generic;

/// <summary>
/// Dictionary helpers the screens call as extension methods.
/// </summary>
public static class DictionaryExtensions
{
    /// <summary>
    /// The first key whose value equals the given value, or the key type's default when none does.
    /// </summary>
    public static K FindKeyByValue<K, V>(this Dictionary<K, V> dic, V value)
    {
        foreach (KeyValuePair<K, V> pair in dic)
        {
            if (EqualityComparer<V>.Default.Equals(pair.Value, value))
            {
                return pair.Key;
            }
        }
        return default(K);
    }
}
