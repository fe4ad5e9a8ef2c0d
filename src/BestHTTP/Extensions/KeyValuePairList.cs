/*
 * Holds parsed header entries; Values stays null until something assigns it.
 */
using System.Collections.Generic;

namespace BestHTTP.Extensions
{
    public class KeyValuePairList
    {
        public List<HeaderValue> Values;
    }
}
