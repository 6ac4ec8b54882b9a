/*
 * Holds an empty Initialize method, an empty instance constructor and an empty static constructor,
 * each marked NoInlining, plus a flag starting false.
 */
using System.Runtime.CompilerServices;

namespace ProtectionRuntime
{
	internal class RuntimeStub
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeStub()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeStub()
		{
		}

		private static bool initialized = false;
	}
}
