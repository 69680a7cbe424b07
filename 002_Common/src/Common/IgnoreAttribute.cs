/*
 * Declares an attribute type that carries no data or behavior.
 */
using System;

namespace Common
{
    public class IgnoreAttribute : Attribute
    {
        public IgnoreAttribute()
        {

        }
    }
}
