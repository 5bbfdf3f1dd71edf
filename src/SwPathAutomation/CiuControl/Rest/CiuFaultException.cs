/*
 * Exception subtype that carries only a message and, optionally, an inner exception as its cause.
 */
using System;

namespace Keysight.LORROVIK.mmWave
{
    public class CiuFaultException : Exception
    {
        public CiuFaultException(string message) : base(message)
        {
        }
        public CiuFaultException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
