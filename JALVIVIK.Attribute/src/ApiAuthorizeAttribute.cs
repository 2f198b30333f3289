/*
 * Marker attribute carrying no data; without AttributeUsage it can apply to any target.
 */
using System;

namespace JALVIVIK.Attribute
{
    public class ApiAuthorizeAttribute : System.Attribute
    {
        public ApiAuthorizeAttribute()
        {

        }
    }
}
