/*
 * Holds the error body that a web API returns for a failed request, as CloudClientHelper.Get reads
 * it with JsonConvert. Json.NET fills the public properties by name, so the JSON fields Message,
 * ExceptionMessage, ExceptionType and InnerException land here. Get builds the Exception it throws
 * from ExceptionMessage, or from Message when that is null.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BriveLin {
    public class HttpException {
        /// <summary>
        /// The backing fields are hidden from the debugger's variable view, so only the properties
        /// show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string message;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string exceptionMessage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string exceptionType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InnerException innerException;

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

        /// <summary>
        /// Filled from the nested InnerException object of the body; it stays null when the body
        /// has none, and Get then throws without an inner exception.
        /// </summary>
        public InnerException InnerException {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return innerException;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                innerException = value;
            }
        }
    }
}
