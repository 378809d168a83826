/*
 * Filters a sequence down to the first item for each key, using a ConcurrentDictionary's TryAdd as
 * the seen-key test.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.util
{
    public static class LinqThreadSafeExtensions
    {
        // 方案1：返回线程安全的按键去重谓词
        public static Func<T, bool> DistinctByKey<T, TKey>(Func<T, TKey> keySelector)
        {
            var seen = new ConcurrentDictionary<TKey, bool>();
            // The returned predicate holds one set for its lifetime: keys 1,1,2 give
            // true,false,true, and reusing it in another query drops any key already seen.
            return item => seen.TryAdd(keySelector(item), true);
        }

        // 方案2：基于ConcurrentDictionary的线程安全DistinctBy扩展方法
        public static IEnumerable<T> DistinctByConcurrent<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            var seen = new ConcurrentDictionary<TKey, bool>();
            // Each enumeration of the result starts with its own set.
            foreach (var x in source.Where(item => seen.TryAdd(keySelector(item), true)))
                yield return x;
        }

    }
}
