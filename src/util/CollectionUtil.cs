/*
 * Static helpers for lists, arrays and sequences: null-or-empty checks and grouping of adjacent
 * items by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.util
{
    /// <summary>
    /// 集合工具
    /// </summary>
    public class CollectionUtil
    {
        /// <summary>
        /// 是否为null或为空
        /// </summary>
        public static bool IsNullOrEmpty<T>(List<T> list)
        {
            return (list == null || list.Count == 0);
        }

        /// <summary>
        /// 为空或节点数量为0
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(T[] array)
        {
            // Any() on an array checks the same condition as Length == 0.
            return (array == null || !array.Any());
        }

        /// <summary>
        /// 相邻且键相同的元素分为一组，各组按原顺序排列
        /// </summary>
        public static List<KeyValuePair<TKey, List<T>>> GroupConsecutive<T, TKey>(IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            var groups = new List<KeyValuePair<TKey, List<T>>>();
            foreach (var item in source)
            {
                var key = keySelector(item);
                // A new group starts only when the key differs from the last group's, so keys
                // A,A,B,A give [A:2],[B:1],[A:1]; the static Equals lets two null keys match.
                if (groups.Count == 0 || !Equals(groups[^1].Key, key))
                    groups.Add(new KeyValuePair<TKey, List<T>>(key, new List<T>()));
                groups[^1].Value.Add(item);
            }
            return groups;
        }
    }
}
