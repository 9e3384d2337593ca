// Stand-in for the Boo and UnityScript runtime helpers that the converted scripts call: the
// namespaces, string concatenation and string length. No Array type: "(Array)" means System.Array.
namespace Boo.Lang { }

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, object right) { return left + right; }
	}
}

namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(string s) { return s.Length; }
	}
}
