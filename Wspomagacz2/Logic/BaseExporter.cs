/*
 * Hands out one fixed timestamp per key: the first GetMoment call for a key stores DateTime.Now,
 * and later calls with that key return that stored value.
 */
using System;
using System.Collections.Generic;

namespace Wspomagacz2.Logic
{
    public class BaseExporter
    {
        private static readonly Dictionary<string, DateTime> DataMoments = new Dictionary<string, DateTime>();

        protected static DateTime GetMoment(string key)
        {
            if (!DataMoments.ContainsKey(key))
            {
                DataMoments[key] = DateTime.Now;
            }
            return DataMoments[key];
        }
    }
}
