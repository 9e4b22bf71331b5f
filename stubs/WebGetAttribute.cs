// Stand-in for System.ServiceModel.Web.WebGetAttribute: marks a contract operation that goes
// as an HTTP GET; the client's service contract carries it.
using System;

namespace System.ServiceModel.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
    }
}
