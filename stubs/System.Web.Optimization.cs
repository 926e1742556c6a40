// Stand-in for Microsoft.AspNet.Web.Optimization, not served: Global.asax.cs only names its namespace.
namespace System.Web.Optimization
{
}
