/*
 * Exception that carries a GDTExceptionType with its message and inner exception; the type is set
 * by the constructor and can be changed later through the public setter.
 */
using System;
using System.Runtime.CompilerServices;


namespace QUADEBEX.Data
{
    public class GDTException : Exception
    {
        private GDTExceptionType _exceptionType;
        public GDTExceptionType ExceptionType { [MethodImpl(MethodImplOptions.NoInlining)] get { return _exceptionType; } [MethodImpl(MethodImplOptions.NoInlining)] set { _exceptionType = value; } }
        public GDTException(string message, Exception innerException, GDTExceptionType exceptionType) : base(message, innerException) { ExceptionType = exceptionType; }
    }
}
