// Stand-in for the Boo language's runtime (Boo.Lang.Runtime), which no registry here serves: only
// the member the scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // Joins the two strings, as Boo's + does.
        public static string op_Addition(string lhs, string rhs)
        {
            return lhs + rhs;
        }
    }
}
