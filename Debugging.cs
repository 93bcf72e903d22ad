/*
 * Turns the calling thread's last Win32 error into system message text through FormatMessage and
 * wraps it with the given function name.
 */
using System;
using System.Runtime.InteropServices;

namespace GenericHid
{
    internal sealed class Debugging
    {
        internal const short FORMAT_MESSAGE_FROM_SYSTEM = 0x1000;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int FormatMessage
            (int dwFlags, ref long lpSource, int dwMessageId, int dwLanguageId, String lpBuffer, int nSize, int Arguments);

        internal string ResultOfAPICall( string functionName )
        {
            // Simple routine to provide results of an API call or other function.
            
            int bytes = 0;
            int errorNumber = 0;
            string message = "" ;
            message = new string( Convert.ToChar( 0 ), 129 );
            // Must run right after the API call being reported, because a later call made with
            // SetLastError can replace the value.
            errorNumber = Marshal.GetLastWin32Error();
            long lpSource = 0;
            // The return value is the number of characters written, and 0 means no text was found.
            bytes = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, ref lpSource, 
				errorNumber, 0, message, 128, 0);
            // System messages end with CR LF, which this removes: 30 written characters keeps the
            // first 28.
            if ( bytes > 2 ) 
            {
                message = message.Remove( bytes - 2, 2 );
            }
            message = "\r\n" + functionName + "\r\nResult = " + message + "\r\n";
            return( message );
        }
    }
}
