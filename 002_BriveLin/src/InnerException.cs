/*
 * Holds the nested error object of an HttpException body, with the same three strings but no
 * further nesting. CloudClientHelper.Get reads its ExceptionMessage, or Message when that is null,
 * into the inner Exception it throws. Json.NET ignores unknown JSON members by default, so any
 * deeper inner error has nowhere to land and is dropped.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BriveLin {
    public class InnerException {
        /// <summary>
        /// Hidden from the debugger's variable view; the properties below show the same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string message;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string exceptionMessage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string exceptionType;

        public string Message {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return message;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                message = value;
            }
        }

        public string ExceptionMessage {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return exceptionMessage;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                exceptionMessage = value;
            }
        }

        public string ExceptionType {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return exceptionType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                exceptionType = value;
            }
        }
    }
}
