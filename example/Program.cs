using System;
using Crestron.Logos.SplusObjects;
using UserModule_BG_4K_VP44;

namespace Example
{
    /// <summary>
    /// Plays the runtime's part for the module: reads one input a line from standard input,
    /// "analog &lt;position&gt; &lt;value&gt;", "digital &lt;position&gt; &lt;0|1&gt;" or
    /// "serial &lt;position&gt; &lt;text&gt;", and prints each text a string output carries with
    /// that output's position.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            UserModuleClass_BG_4K_VP44 module = new UserModuleClass_BG_4K_VP44( "BG_4K_VP44", "1", CrestronStringEncoding.eEncodingASCII );
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();
            foreach( StringOutput output in module.m_StringOutputList.Values )
                output.Sent += ( position, text ) => Console.WriteLine( "output {0}: {1}", position, text );

            string line;
            while( ( line = Console.ReadLine() ) != null )
            {
                string error = Apply( module, line );
                if( error != null )
                    Console.Error.WriteLine( "skipped \"{0}\": {1}", line, error );
            }
        }

        /// <summary>
        /// Sets the input that the line names and gives null, or gives why the line can't be used.
        /// </summary>
        static string Apply( UserModuleClass_BG_4K_VP44 module, string line )
        {
            string[] words = line.Split( ' ', 3 );
            if( words.Length < 3 )
                return "expected analog, digital or serial, a position and a value";
            if( !uint.TryParse( words[1], out uint position ) )
                return "the position is no number";

            switch( words[0] )
            {
                case "analog":
                    if( !module.m_AnalogInputList.TryGetValue( position, out AnalogInput analog ) )
                        return "no analog input at position " + position;
                    if( !ushort.TryParse( words[2], out ushort value ) )
                        return "the value is no number from 0 to 65535";
                    analog.SetValue( value );
                    return null;
                case "digital":
                    if( !module.m_DigitalInputList.TryGetValue( position, out DigitalInput digital ) )
                        return "no digital input at position " + position;
                    if( words[2] != "0" && words[2] != "1" )
                        return "the value is not 0 or 1";
                    digital.SetValue( words[2] == "1" );
                    return null;
                case "serial":
                    if( !module.m_StringInputList.TryGetValue( position, out BufferInput serial ) )
                        return "no serial input at position " + position;
                    serial.Receive( words[2] );
                    return null;
                default:
                    return "unknown word " + words[0];
            }
        }
    }
}
