// Stand-in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusLibrary), which no
// registry serves here: the S+ system functions that the user module in src/ calls.
using System;
using System.Globalization;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        /// <summary>
        /// Waits the given number of hundredths of a second.
        /// </summary>
        public static void Delay( int hundredths )
        {
            Thread.Sleep( hundredths * 10 );
        }

        /// <summary>
        /// Gives the 1-based position of the first match of what in text, or 0 when there is none.
        /// </summary>
        public static int Find( string what, string text )
        {
            return text.IndexOf( what, StringComparison.Ordinal ) + 1;
        }

        /// <summary>
        /// Gives up to count characters of text from the 1-based start, or an empty string when
        /// start lies outside the text.
        /// </summary>
        public static string Mid( string text, int start, int count )
        {
            if( start < 1 || start > text.Length )
                return "";
            return text.Substring( start - 1, Math.Min( count, text.Length - start + 1 ) );
        }

        public static void ClearBuffer( BufferInput buffer )
        {
            buffer.UpdateValue( "" );
        }

        public static string ItoA( int value )
        {
            return value.ToString( CultureInfo.InvariantCulture );
        }

        public static int BoolToInt( bool value )
        {
            return value ? 1 : 0;
        }

        public static bool TestForTrue( int value )
        {
            return value != 0;
        }

        public static int GetLastModifiedArrayIndex( SignalEventArgs args )
        {
            return args.Index;
        }
    }
}
