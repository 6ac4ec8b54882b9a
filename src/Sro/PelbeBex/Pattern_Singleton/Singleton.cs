/*
 * Provides one process-wide instance that carries the shared Einstellung settings object and a
 * license manager. The instance is built when the type initialises, but both properties start null
 * and are filled only through their setters. They must therefore be assigned before code such as
 * SroController dereferences Singleton.Instance.Einstellung.
 */
using SyreMex.Core;
using SyreMex.MyLicense;
using System.Linq;

namespace Sro.PelbeBex.Pattern_Singleton
{
    public class Singleton
    {
        /// <summary>
        /// Created once by the static initializer, which the runtime runs before first use.
        /// Readonly stops the field from being replaced, though the instance's properties stay
        /// writable.
        /// </summary>
        public static readonly Singleton Instance = new Singleton();

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SyreMexManagerPublic<EasyReportLicense> _SyreMexManager;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Einstellung _Einstellung;


        // Prevent compiler from automatically generating a public one.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Singleton()
        {
            
        }

        public Einstellung Einstellung { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _Einstellung;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _Einstellung = value;
        }
        public SyreMexManagerPublic<EasyReportLicense> SyreMexManager { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _SyreMexManager;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _SyreMexManager = value;
        }


        
    }
}
