/*
 * Turns control-system signals into text commands for a device and passes its replies back. Each
 * analog input has a handler that puts its number into a '#preset', '#video_d' or '#audio_d'
 * command and writes it to TX_MATRIX. The gap commands are different: they read their GAPX or GAPY
 * value only when the matching SEND digital input is pushed. Text arriving on RX_MATRIX is
 * gathered for two seconds, trimmed to start at 'Output', and written to TO_SIO.
 * LogosSplusInitialize must run before any event can reach a handler, because it creates every
 * signal, files it under its index constant and binds the handlers. Apart from those signal
 * objects, the handlers share no state; each builds its text in its own locals.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_BG_4K_VP44
{
    /// <summary>
    /// One instance is one module. Its signals are the fields below, created in
    /// LogosSplusInitialize, and its behaviour is the set of event handlers bound there. The signal
    /// lists, MakeString and the catch and finally helpers the handlers call are not declared in
    /// this class, so they come from SplusObject.
    /// </summary>
    public class UserModuleClass_BG_4K_VP44 : SplusObject
    {
        /// <summary>
        /// Analog and serial input indices follow one sequence. RX_MATRIX takes 0, the named analog
        /// inputs take 1 through 37, and the OUTPUT array starts at 38, so a new input of either
        /// kind needs a number not already used in this list.
        /// </summary>
        const uint RX_MATRIX__AnalogSerialInput__ = 0;
        const uint CLEAR_PRESET_MODE__AnalogSerialInput__ = 1;
        const uint STORE_PRESET_MODE__AnalogSerialInput__ = 2;
        const uint RECALL_PRESET_MODE__AnalogSerialInput__ = 3;
        const uint CLEAR_PRESET_SCENE__AnalogSerialInput__ = 4;
        const uint STORE_PRESET_SCENE__AnalogSerialInput__ = 5;
        const uint RECALL_PRESET_SCENE__AnalogSerialInput__ = 6;
        const uint VIDEO_FEED_ON__AnalogSerialInput__ = 7;
        const uint VIDEO_FEED_OFF__AnalogSerialInput__ = 8;
        const uint AUDIO_HDMI_ON__AnalogSerialInput__ = 9;
        const uint AUDIO_HDMI_OFF__AnalogSerialInput__ = 10;
        const uint AUDIO_SOURCE_OUTPUT1__AnalogSerialInput__ = 11;
        const uint AUDIO_SOURCE_OUTPUT2__AnalogSerialInput__ = 12;
        const uint AUDIO_SOURCE_OUTPUT3__AnalogSerialInput__ = 13;
        const uint AUDIO_SOURCE_OUTPUT4__AnalogSerialInput__ = 14;
        const uint AUDIO_SOURCE_OUTPUT_ALL__AnalogSerialInput__ = 15;
        const uint AUDIO_EXTRACTION_OFF__AnalogSerialInput__ = 16;
        const uint AUDIO_EXTRACTION_ON__AnalogSerialInput__ = 17;
        const uint AUDIO_EXTRACTION_SOURCE_OUTPUT1__AnalogSerialInput__ = 18;
        const uint AUDIO_EXTRACTION_SOURCE_OUTPUT2__AnalogSerialInput__ = 19;
        const uint AUDIO_EXTRACTION_SOURCE_OUTPUT3__AnalogSerialInput__ = 20;
        const uint AUDIO_EXTRACTION_SOURCE_OUTPUT4__AnalogSerialInput__ = 21;
        const uint AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL__AnalogSerialInput__ = 22;
        const uint VIDEO_RESOLUTION_OUTPUT1__AnalogSerialInput__ = 23;
        const uint VIDEO_RESOLUTION_OUTPUT2__AnalogSerialInput__ = 24;
        const uint VIDEO_RESOLUTION_OUTPUT3__AnalogSerialInput__ = 25;
        const uint VIDEO_RESOLUTION_OUTPUT4__AnalogSerialInput__ = 26;
        const uint VIDEO_RESOLUTION_OUTPUT_ALL__AnalogSerialInput__ = 27;
        /// <summary>
        /// Digital inputs are numbered on their own, from 0 through 9, apart from the analog and
        /// serial sequence. That is why SEND_GAPX_OUTPUT1 and RX_MATRIX can both be 0 without
        /// clashing.
        /// </summary>
        const uint SEND_GAPX_OUTPUT1__DigitalInput__ = 0;
        const uint SEND_GAPX_OUTPUT2__DigitalInput__ = 1;
        const uint SEND_GAPX_OUTPUT3__DigitalInput__ = 2;
        const uint SEND_GAPX_OUTPUT4__DigitalInput__ = 3;
        const uint SEND_GAPX_OUTPUT_ALL__DigitalInput__ = 4;
        const uint SEND_GAPY_OUTPUT1__DigitalInput__ = 5;
        const uint SEND_GAPY_OUTPUT2__DigitalInput__ = 6;
        const uint SEND_GAPY_OUTPUT3__DigitalInput__ = 7;
        const uint SEND_GAPY_OUTPUT4__DigitalInput__ = 8;
        const uint SEND_GAPY_OUTPUT_ALL__DigitalInput__ = 9;
        /// <summary>
        /// The gap values continue the analog sequence at 28 through 37. GAPX comes first, then
        /// GAPY, each as four outputs followed by _ALL, in the same order as the SEND digital
        /// inputs above, so the fifth GAPX value pairs with the fifth SEND input.
        /// </summary>
        const uint GAPX_OUTPUT1__AnalogSerialInput__ = 28;
        const uint GAPX_OUTPUT2__AnalogSerialInput__ = 29;
        const uint GAPX_OUTPUT3__AnalogSerialInput__ = 30;
        const uint GAPX_OUTPUT4__AnalogSerialInput__ = 31;
        const uint GAPX_OUTPUT_ALL__AnalogSerialInput__ = 32;
        const uint GAPY_OUTPUT1__AnalogSerialInput__ = 33;
        const uint GAPY_OUTPUT2__AnalogSerialInput__ = 34;
        const uint GAPY_OUTPUT3__AnalogSerialInput__ = 35;
        const uint GAPY_OUTPUT4__AnalogSerialInput__ = 36;
        const uint GAPY_OUTPUT_ALL__AnalogSerialInput__ = 37;
        /// <summary>
        /// Base index of the four-element OUTPUT array. Its elements take 38, 39, 40 and 41, which
        /// LogosSplusInitialize gets by adding the loop counter to this base, so an input added
        /// later must start at 42 or above.
        /// </summary>
        const uint OUTPUT__AnalogSerialInput__ = 38;
        /// <summary>
        /// String outputs are numbered from 0 on their own. TX_MATRIX carries every command built
        /// here, and TO_SIO carries only the trimmed reply.
        /// </summary>
        const uint TX_MATRIX__AnalogSerialOutput__ = 0;
        const uint TO_SIO__AnalogSerialOutput__ = 1;

        /// <summary>
        /// Gathers text from the device. LogosSplusInitialize creates it with a size of 255, and
        /// RX_MATRIX_OnChange_0 empties it after each copy.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX_MATRIX;
        /// <summary>
        /// Each preset input carries the preset number itself, not a trigger level. The handler
        /// writes that number into the command, and the kind of input chosen (clear, store or
        /// recall) decides the exe value.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput CLEAR_PRESET_MODE;
        Crestron.Logos.SplusObjects.AnalogInput STORE_PRESET_MODE;
        Crestron.Logos.SplusObjects.AnalogInput RECALL_PRESET_MODE;
        Crestron.Logos.SplusObjects.AnalogInput CLEAR_PRESET_SCENE;
        Crestron.Logos.SplusObjects.AnalogInput STORE_PRESET_SCENE;
        Crestron.Logos.SplusObjects.AnalogInput RECALL_PRESET_SCENE;
        /// <summary>
        /// VIDEO_FEED_ON and VIDEO_FEED_OFF carry an output number rather than an on or off level.
        /// Their handlers place that number straight after 'out', and the choice of input decides
        /// onoff=1 or onoff=0.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_FEED_ON;
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_FEED_OFF;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_HDMI_ON;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_HDMI_OFF;
        /// <summary>
        /// For these inputs the output is fixed by which input changed, and the value is the source
        /// number. OUTPUT1 through OUTPUT4 map to out0 through out3 in their handlers, and _ALL
        /// maps to out255.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_SOURCE_OUTPUT1;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_SOURCE_OUTPUT2;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_SOURCE_OUTPUT3;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_SOURCE_OUTPUT4;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_SOURCE_OUTPUT_ALL;
        /// <summary>
        /// Like the video feed pair, these carry an output number, and the choice of input decides
        /// dec_onoff=0 or dec_onoff=1.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_OFF;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_ON;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_SOURCE_OUTPUT1;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_SOURCE_OUTPUT2;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_SOURCE_OUTPUT3;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_SOURCE_OUTPUT4;
        Crestron.Logos.SplusObjects.AnalogInput AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL;
        /// <summary>
        /// Resolution inputs follow the same fixed output mapping as the audio source inputs. The
        /// value is a code sent as it is, with one character of room.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_RESOLUTION_OUTPUT1;
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_RESOLUTION_OUTPUT2;
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_RESOLUTION_OUTPUT3;
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_RESOLUTION_OUTPUT4;
        Crestron.Logos.SplusObjects.AnalogInput VIDEO_RESOLUTION_OUTPUT_ALL;
        /// <summary>
        /// Push triggers for the gap commands. Only the push of each input sends a command, because
        /// no release handler is bound to any of them.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPX_OUTPUT1;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPX_OUTPUT2;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPX_OUTPUT3;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPX_OUTPUT4;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPX_OUTPUT_ALL;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPY_OUTPUT1;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPY_OUTPUT2;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPY_OUTPUT3;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPY_OUTPUT4;
        Crestron.Logos.SplusObjects.DigitalInput SEND_GAPY_OUTPUT_ALL;
        /// <summary>
        /// Gap values have no handler. Changing one sends nothing; the value is read when the
        /// matching SEND input is pushed, so the last value set before the push is the one that
        /// goes out.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput GAPX_OUTPUT1;
        Crestron.Logos.SplusObjects.AnalogInput GAPX_OUTPUT2;
        Crestron.Logos.SplusObjects.AnalogInput GAPX_OUTPUT3;
        Crestron.Logos.SplusObjects.AnalogInput GAPX_OUTPUT4;
        Crestron.Logos.SplusObjects.AnalogInput GAPX_OUTPUT_ALL;
        Crestron.Logos.SplusObjects.AnalogInput GAPY_OUTPUT1;
        Crestron.Logos.SplusObjects.AnalogInput GAPY_OUTPUT2;
        Crestron.Logos.SplusObjects.AnalogInput GAPY_OUTPUT3;
        Crestron.Logos.SplusObjects.AnalogInput GAPY_OUTPUT4;
        Crestron.Logos.SplusObjects.AnalogInput GAPY_OUTPUT_ALL;
        /// <summary>
        /// Four analog inputs that share OUTPUT_OnChange_13. The elements are used at positions 1
        /// to 4, and the handler learns which one changed from the event, not from the value.
        /// </summary>
        InOutArray<Crestron.Logos.SplusObjects.AnalogInput> OUTPUT;
        /// <summary>
        /// Every command handler writes one string here per event. The strings built in this class
        /// carry no line ending of their own.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TX_MATRIX;
        /// <summary>
        /// Written only by RX_MATRIX_OnChange_0; none of the command handlers touch it.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput TO_SIO;

        /// <summary>
        /// Holder for the module's non-volatile structure. The SplusNVRAM class below declares no
        /// fields. LogosSplusInitialize creates this object first and hands it to the base NVRAM
        /// member last.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// Handles incoming data from the processor. After two seconds it copies what is in
        /// RX_MATRIX, empties RX_MATRIX so the next reply is read on its own, and looks for the
        /// first "Output" in the copy. From there it forwards up to 100 characters to TO_SIO.
        /// </summary>
        object RX_MATRIX_OnChange_0 ( Object __EventInfo__ )
        {
            // Every handler in this class starts this way: it casts the event argument, then calls
            // SplusThreadStartCode inside try. The finally block then calls ObjectFinallyHandler
            // for every event, whether the body finished or threw into ObjectCatchHandler.
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // BUFFER is a local variable, so it starts empty on every call and only ever holds
                // what RX_MATRIX contained after the two-second wait.
                CrestronString BUFFER;
                BUFFER  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 65534, this );

                // BUFFER and RESPONSE both have room for 65534 characters. That is far more than
                // the 255 RX_MATRIX is created with, and more than the 100-character slice, so the
                // copy and the slice always fit.
                CrestronString RESPONSE;
                RESPONSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 65534, this );

                // Find returns the 1-based place of the first match, and 0 when the text is
                // absent, so a ushort holds every result.
                ushort POSITION = 0;

                __context__.SourceCodeLine = 176;
                // Delay counts in hundredths of a second, so these two calls hold the handler for
                // about two seconds in total, letting the rest of a reply arrive before the copy.
                Functions.Delay ( 100 ) ;
                __context__.SourceCodeLine = 177;
                Functions.Delay ( 100 ) ;
                __context__.SourceCodeLine = 175;
                // BUFFER is empty at this point, so this line copies what RX_MATRIX has
                // gathered, the whole reply included.
                BUFFER  .UpdateValue ( BUFFER + RX_MATRIX  ) ;
                __context__.SourceCodeLine = 183;
                // Emptying the input buffer right after the copy keeps the next event from
                // holding a reply that this one forwards, and loses nothing that arrives later.
                Functions.ClearBuffer ( RX_MATRIX ) ;
                __context__.SourceCodeLine = 178;
                // Only the first 'Output' counts. For a copy reading 'OK', CR, LF, 'Output1 ...',
                // Find returns 5, since the four characters before it take places 1 to 4. A later
                // 'Output' reaches TO_SIO only if it falls inside the 100 characters taken from
                // there.
                POSITION = (ushort) ( Functions.Find( "Output" , BUFFER ) ) ;
                __context__.SourceCodeLine = 179;
                // Mid counts from 1, so starting at POSITION makes the slice begin with the word
                // 'Output'. With POSITION 5 and a 40-character copy, the request for 100
                // characters returns places 5 to 40, which is 36 characters, because the slice
                // ends where the copy ends.
                RESPONSE  .UpdateValue ( Functions.Mid ( BUFFER , POSITION , 100 )  ) ;
                __context__.SourceCodeLine = 181;
                // The slice goes out as one string even when it is shorter than 100 characters. It
                // is not split into separate replies, and nothing before the match is sent.
                TO_SIO  .UpdateValue ( RESPONSE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Builds the clear command for a preset mode. A value of 3 sends '#preset mode3 exe=0'.
        /// exe=0 is all that sets this command apart from the store handler (1) and the recall
        /// handler (2), which read their own inputs.
        /// </summary>
        object CLEAR_PRESET_MODE_OnChange_1 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                // Two characters of room fit preset numbers 0 through 99.
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 195;
                // {0:d} writes the ushort in plain decimal with no padding, so 7 becomes '7', not
                // '07'.
                MakeString ( VALUE , "{0:d}", CLEAR_PRESET_MODE  .UshortValue) ;
                __context__.SourceCodeLine = 196;
                // The command is built by plain concatenation. No space separates 'mode' from the
                // number, and the space before exe is part of the last literal.
                TX_MATRIX  .UpdateValue ( "#preset mode" + VALUE + " exe=0"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Same shape as the clear handler, with exe=1: a value of 12 sends '#preset mode12 exe=1'.
        /// </summary>
        object STORE_PRESET_MODE_OnChange_2 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 206;
                MakeString ( VALUE , "{0:d}", STORE_PRESET_MODE  .UshortValue) ;
                __context__.SourceCodeLine = 207;
                TX_MATRIX  .UpdateValue ( "#preset mode" + VALUE + " exe=1"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Recall form with exe=2: a value of 4 sends '#preset mode4 exe=2'. The clear, store and
        /// recall handlers differ only in this number and the input they read, so a change to the
        /// command format must be made in all three.
        /// </summary>
        object RECALL_PRESET_MODE_OnChange_3 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 216;
                MakeString ( VALUE , "{0:d}", RECALL_PRESET_MODE  .UshortValue) ;
                __context__.SourceCodeLine = 217;
                TX_MATRIX  .UpdateValue ( "#preset mode" + VALUE + " exe=2"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Scene counterpart of the mode handlers, built on '#preset scene' with exe=0. A value of
        /// 2 sends '#preset scene2 exe=0'.
        /// </summary>
        object CLEAR_PRESET_SCENE_OnChange_4 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 226;
                MakeString ( VALUE , "{0:d}", CLEAR_PRESET_SCENE  .UshortValue) ;
                __context__.SourceCodeLine = 227;
                TX_MATRIX  .UpdateValue ( "#preset scene" + VALUE + " exe=0"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// exe=1 on the scene command: a value of 15 sends '#preset scene15 exe=1'. Like the mode
        /// handlers, the number has two characters of room, 0 to 99.
        /// </summary>
        object STORE_PRESET_SCENE_OnChange_5 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 238;
                MakeString ( VALUE , "{0:d}", STORE_PRESET_SCENE  .UshortValue) ;
                __context__.SourceCodeLine = 239;
                TX_MATRIX  .UpdateValue ( "#preset scene" + VALUE + " exe=1"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// exe=2 on the scene command: a value of 1 sends '#preset scene1 exe=2'. The three scene
        /// handlers, like the three mode handlers, must be kept in step if the command text
        /// changes.
        /// </summary>
        object RECALL_PRESET_SCENE_OnChange_6 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                __context__.SourceCodeLine = 250;
                MakeString ( VALUE , "{0:d}", RECALL_PRESET_SCENE  .UshortValue) ;
                __context__.SourceCodeLine = 251;
                TX_MATRIX  .UpdateValue ( "#preset scene" + VALUE + " exe=2"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Here the value names the output, not a setting: a value of 2 sends '#video_d out2
        /// onoff=0'. Unlike OUTPUT_OnChange_13, the number is passed through unchanged, with no
        /// shift from 1-based to 0-based.
        /// </summary>
        object VIDEO_FEED_OFF_OnChange_7 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                // One character of room, so output numbers 0 to 9.
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 260;
                MakeString ( VALUE , "{0:d}", VIDEO_FEED_OFF  .UshortValue) ;
                __context__.SourceCodeLine = 261;
                TX_MATRIX  .UpdateValue ( "#video_d out" + VALUE + " onoff=0"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// onoff=1 twin of the handler above: a value of 0 sends '#video_d out0 onoff=1'. The two
        /// inputs are separate, so for a given output the later of the two commands is the last one
        /// the device was sent.
        /// </summary>
        object VIDEO_FEED_ON_OnChange_8 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 271;
                MakeString ( VALUE , "{0:d}", VIDEO_FEED_ON  .UshortValue) ;
                __context__.SourceCodeLine = 272;
                TX_MATRIX  .UpdateValue ( "#video_d out" + VALUE + " onoff=1"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Audio commands use the '#audio_d' prefix with the key hdmi_onoff. A value of 1 sends
        /// '#audio_d out1 hdmi_onoff=0'. As with the video feed pair, the value is the output
        /// number.
        /// </summary>
        object AUDIO_HDMI_OFF_OnChange_9 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 288;
                MakeString ( VALUE , "{0:d}", AUDIO_HDMI_OFF  .UshortValue) ;
                __context__.SourceCodeLine = 289;
                TX_MATRIX  .UpdateValue ( "#audio_d out" + VALUE + " hdmi_onoff=0"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// hdmi_onoff=1 form: a value of 3 sends '#audio_d out3 hdmi_onoff=1'. VALUE holds one
        /// character, so outputs 0 to 9.
        /// </summary>
        object AUDIO_HDMI_ON_OnChange_10 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 300;
                MakeString ( VALUE , "{0:d}", AUDIO_HDMI_ON  .UshortValue) ;
                __context__.SourceCodeLine = 301;
                TX_MATRIX  .UpdateValue ( "#audio_d out" + VALUE + " hdmi_onoff=1"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Same pattern with the key dec_onoff: a value of 0 sends '#audio_d out0 dec_onoff=0'.
        /// </summary>
        object AUDIO_EXTRACTION_OFF_OnChange_11 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 315;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_OFF  .UshortValue) ;
                __context__.SourceCodeLine = 316;
                TX_MATRIX  .UpdateValue ( "#audio_d out" + VALUE + " dec_onoff=0"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// dec_onoff=1 form: a value of 2 sends '#audio_d out2 dec_onoff=1'. Off and on are
        /// separate inputs, each with its own handler.
        /// </summary>
        object AUDIO_EXTRACTION_ON_OnChange_12 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 327;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_ON  .UshortValue) ;
                __context__.SourceCodeLine = 328;
                TX_MATRIX  .UpdateValue ( "#audio_d out" + VALUE + " dec_onoff=1"  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Routes a source to one of four outputs. The element that changed picks the output, its
        /// value picks the source, and both are turned into text before one MakeString writes the
        /// command to TX_MATRIX. For example, element 3 set to 5 sends '#video_d out2 source=5'.
        /// </summary>
        object OUTPUT_OnChange_13 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                // Holds the 1-based element number, 1 to 4, that raised this event.
                ushort INDEX = 0;

                CrestronString SOURCE;
                // Two characters of room, enough for the '00' built below and for plain values up
                // to 99.
                SOURCE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );

                CrestronString OUTPUTNAME;
                // One character of room, enough for '0' through '3'.
                OUTPUTNAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 337;
                // All four elements share this handler, so the event, not a field, tells which one
                // changed.
                INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __eventInfo__ ) ) ;
                __context__.SourceCodeLine = 338;
                // Both branches give INDEX minus one, so elements 1 to 4 become out0 to out3.
                // Element 1 takes the literal '0'.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEX == 1))  ) )
                    {
                    __context__.SourceCodeLine = 338;
                    OUTPUTNAME  .UpdateValue ( "0"  ) ;
                    }
                else
                    {
                    __context__.SourceCodeLine = 339;
                    // Element 4 gives ItoA(3), which is '3'; element 2 gives '1'.
                    OUTPUTNAME  .UpdateValue ( Functions.ItoA ( INDEX - 1 )  ) ;
                    }

                __context__.SourceCodeLine = 340;
                // For a ushort, a value below 1 can only be 0. It goes out as '00', built from '0'
                // plus ItoA(0).
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OUTPUT[ INDEX ] .UshortValue < 1 ))  ) )
                    {
                    __context__.SourceCodeLine = 340;
                    SOURCE  .UpdateValue ( "0" + Functions.ItoA ( OUTPUT[ INDEX ] .UshortValue )  ) ;
                    }
                else
                    {
                    __context__.SourceCodeLine = 341;
                    // The value 9 is sent as '0' rather than '9'. Every other value from 1 up goes
                    // out as plain decimal, so 4 is sent as '4' and 10 as '10'.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT[ INDEX ] .UshortValue == 9))  ) )
                        {
                        __context__.SourceCodeLine = 341;
                        SOURCE  .UpdateValue ( "0"  ) ;
                        }
                    else
                        {
                        __context__.SourceCodeLine = 342;
                        SOURCE  .UpdateValue ( Functions.ItoA ( OUTPUT[ INDEX ] .UshortValue )  ) ;
                        }
                    }

                __context__.SourceCodeLine = 343;
                // MakeString fills the two placeholders in order and writes straight to TX_MATRIX.
                // With OUTPUTNAME '1' and SOURCE '00', the output receives '#video_d out1
                // source=00'.
                MakeString ( TX_MATRIX , "#video_d out{0} source={1}", OUTPUTNAME , SOURCE ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Sets the HDMI audio source of the first output. The output is fixed as out0 in the
        /// literal and the value is the source, so 6 sends '#audio_d out0 hdmi_source=6'. VALUE
        /// holds one character, so sources 0 to 9.
        /// </summary>
        object AUDIO_SOURCE_OUTPUT1_OnChange_14 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 355;
                MakeString ( VALUE , "{0:d}", AUDIO_SOURCE_OUTPUT1  .UshortValue) ;
                __context__.SourceCodeLine = 356;
                TX_MATRIX  .UpdateValue ( "#audio_d out0 hdmi_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out1, with the source taken from the second input: 2 sends '#audio_d out1
        /// hdmi_source=2'.
        /// </summary>
        object AUDIO_SOURCE_OUTPUT2_OnChange_15 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 367;
                MakeString ( VALUE , "{0:d}", AUDIO_SOURCE_OUTPUT2  .UshortValue) ;
                __context__.SourceCodeLine = 368;
                TX_MATRIX  .UpdateValue ( "#audio_d out1 hdmi_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out2: a value of 0 sends '#audio_d out2 hdmi_source=0'. There is no special
        /// case for 0 or 9 here, unlike OUTPUT_OnChange_13.
        /// </summary>
        object AUDIO_SOURCE_OUTPUT3_OnChange_16 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 378;
                MakeString ( VALUE , "{0:d}", AUDIO_SOURCE_OUTPUT3  .UshortValue) ;
                __context__.SourceCodeLine = 379;
                TX_MATRIX  .UpdateValue ( "#audio_d out2 hdmi_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out3 for the fourth input: 7 sends '#audio_d out3 hdmi_source=7'.
        /// </summary>
        object AUDIO_SOURCE_OUTPUT4_OnChange_17 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 391;
                MakeString ( VALUE , "{0:d}", AUDIO_SOURCE_OUTPUT4  .UshortValue) ;
                __context__.SourceCodeLine = 392;
                TX_MATRIX  .UpdateValue ( "#audio_d out3 hdmi_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Uses output number 255 in place of a 0-to-3 output: a value of 1 sends '#audio_d out255
        /// hdmi_source=1'. It sends one command and none for out0 to out3.
        /// </summary>
        object AUDIO_SOURCE_OUTPUT_ALL_OnChange_18 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 402;
                MakeString ( VALUE , "{0:d}", AUDIO_SOURCE_OUTPUT_ALL  .UshortValue) ;
                __context__.SourceCodeLine = 403;
                TX_MATRIX  .UpdateValue ( "#audio_d out255 hdmi_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Same as the audio source handlers but with the key dec_source. A value of 3 on the first
        /// input sends '#audio_d out0 dec_source=3'.
        /// </summary>
        object AUDIO_EXTRACTION_SOURCE_OUTPUT1_OnChange_19 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 418;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_SOURCE_OUTPUT1  .UshortValue) ;
                __context__.SourceCodeLine = 419;
                TX_MATRIX  .UpdateValue ( "#audio_d out0 dec_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out1 with dec_source: 5 sends '#audio_d out1 dec_source=5'.
        /// </summary>
        object AUDIO_EXTRACTION_SOURCE_OUTPUT2_OnChange_20 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 431;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_SOURCE_OUTPUT2  .UshortValue) ;
                __context__.SourceCodeLine = 432;
                TX_MATRIX  .UpdateValue ( "#audio_d out1 dec_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out2 with dec_source: 1 sends '#audio_d out2 dec_source=1'.
        /// </summary>
        object AUDIO_EXTRACTION_SOURCE_OUTPUT3_OnChange_21 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 443;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_SOURCE_OUTPUT3  .UshortValue) ;
                __context__.SourceCodeLine = 444;
                TX_MATRIX  .UpdateValue ( "#audio_d out2 dec_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out3 with dec_source: 8 sends '#audio_d out3 dec_source=8'. One character of
        /// room, so 0 to 9.
        /// </summary>
        object AUDIO_EXTRACTION_SOURCE_OUTPUT4_OnChange_22 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 455;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_SOURCE_OUTPUT4  .UshortValue) ;
                __context__.SourceCodeLine = 456;
                TX_MATRIX  .UpdateValue ( "#audio_d out3 dec_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Sends out255 with dec_source. Like the other _ALL handlers, it sends one command and
        /// none for out0 to out3.
        /// </summary>
        object AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL_OnChange_23 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 466;
                MakeString ( VALUE , "{0:d}", AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL  .UshortValue) ;
                __context__.SourceCodeLine = 467;
                TX_MATRIX  .UpdateValue ( "#audio_d out255 dec_source=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// The value is a resolution code sent as it is, with one character of room, so 0 to 9. A
        /// value of 4 sends '#video_d out0 resolution=4'. No table in this class maps codes to
        /// resolutions; the device reads the number.
        /// </summary>
        object VIDEO_RESOLUTION_OUTPUT1_OnChange_24 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 478;
                MakeString ( VALUE , "{0:d}", VIDEO_RESOLUTION_OUTPUT1  .UshortValue) ;
                __context__.SourceCodeLine = 479;
                TX_MATRIX  .UpdateValue ( "#video_d out0 resolution=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out1: 2 sends '#video_d out1 resolution=2'.
        /// </summary>
        object VIDEO_RESOLUTION_OUTPUT2_OnChange_25 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 489;
                MakeString ( VALUE , "{0:d}", VIDEO_RESOLUTION_OUTPUT2  .UshortValue) ;
                __context__.SourceCodeLine = 490;
                TX_MATRIX  .UpdateValue ( "#video_d out1 resolution=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out2: 6 sends '#video_d out2 resolution=6'.
        /// </summary>
        object VIDEO_RESOLUTION_OUTPUT3_OnChange_26 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 501;
                MakeString ( VALUE , "{0:d}", VIDEO_RESOLUTION_OUTPUT3  .UshortValue) ;
                __context__.SourceCodeLine = 502;
                TX_MATRIX  .UpdateValue ( "#video_d out2 resolution=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Fixed to out3: 0 sends '#video_d out3 resolution=0'.
        /// </summary>
        object VIDEO_RESOLUTION_OUTPUT4_OnChange_27 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 511;
                MakeString ( VALUE , "{0:d}", VIDEO_RESOLUTION_OUTPUT4  .UshortValue) ;
                __context__.SourceCodeLine = 512;
                TX_MATRIX  .UpdateValue ( "#video_d out3 resolution=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Sends out255 with the resolution code: 3 sends '#video_d out255 resolution=3'.
        /// </summary>
        object VIDEO_RESOLUTION_OUTPUT_ALL_OnChange_28 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1, this );

                __context__.SourceCodeLine = 523;
                MakeString ( VALUE , "{0:d}", VIDEO_RESOLUTION_OUTPUT_ALL  .UshortValue) ;
                __context__.SourceCodeLine = 524;
                TX_MATRIX  .UpdateValue ( "#video_d out255 resolution=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Runs on a push of SEND_GAPX_OUTPUT1 and reads GAPX_OUTPUT1 at that moment. With
        /// GAPX_OUTPUT1 at 120, a push sends '#video_d out0 gap_x=120'. Pushing again sends the
        /// same command again, even if the value has not changed.
        /// </summary>
        object SEND_GAPX_OUTPUT1_OnPush_29 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                // Four characters of room, so values 0 to 9999. An analog input can reach 65535,
                // which has five digits.
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 536;
                MakeString ( VALUE , "{0:d}", GAPX_OUTPUT1  .UshortValue) ;
                __context__.SourceCodeLine = 537;
                TX_MATRIX  .UpdateValue ( "#video_d out0 gap_x=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPX_OUTPUT2 reads GAPX_OUTPUT2 and targets out1: 40 sends '#video_d out1
        /// gap_x=40'.
        /// </summary>
        object SEND_GAPX_OUTPUT2_OnPush_30 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 546;
                MakeString ( VALUE , "{0:d}", GAPX_OUTPUT2  .UshortValue) ;
                __context__.SourceCodeLine = 547;
                TX_MATRIX  .UpdateValue ( "#video_d out1 gap_x=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPX_OUTPUT3 reads GAPX_OUTPUT3 and targets out2: 0 sends '#video_d out2
        /// gap_x=0'.
        /// </summary>
        object SEND_GAPX_OUTPUT3_OnPush_31 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 556;
                MakeString ( VALUE , "{0:d}", GAPX_OUTPUT3  .UshortValue) ;
                __context__.SourceCodeLine = 557;
                TX_MATRIX  .UpdateValue ( "#video_d out2 gap_x=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPX_OUTPUT4 reads GAPX_OUTPUT4 and targets out3: 75 sends '#video_d out3
        /// gap_x=75'.
        /// </summary>
        object SEND_GAPX_OUTPUT4_OnPush_32 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 566;
                MakeString ( VALUE , "{0:d}", GAPX_OUTPUT4  .UshortValue) ;
                __context__.SourceCodeLine = 567;
                TX_MATRIX  .UpdateValue ( "#video_d out3 gap_x=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPX_OUTPUT_ALL reads GAPX_OUTPUT_ALL and sends it once for out255: 10
        /// sends '#video_d out255 gap_x=10'.
        /// </summary>
        object SEND_GAPX_OUTPUT_ALL_OnPush_33 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 576;
                MakeString ( VALUE , "{0:d}", GAPX_OUTPUT_ALL  .UshortValue) ;
                __context__.SourceCodeLine = 577;
                TX_MATRIX  .UpdateValue ( "#video_d out255 gap_x=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// The gap_y handlers mirror the gap_x ones. A push of SEND_GAPY_OUTPUT1 with GAPY_OUTPUT1
        /// at 60 sends '#video_d out0 gap_y=60'.
        /// </summary>
        object SEND_GAPY_OUTPUT1_OnPush_34 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 586;
                MakeString ( VALUE , "{0:d}", GAPY_OUTPUT1  .UshortValue) ;
                __context__.SourceCodeLine = 587;
                TX_MATRIX  .UpdateValue ( "#video_d out0 gap_y=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPY_OUTPUT2 reads GAPY_OUTPUT2 and targets out1: 5 sends '#video_d out1
        /// gap_y=5'.
        /// </summary>
        object SEND_GAPY_OUTPUT2_OnPush_35 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 596;
                MakeString ( VALUE , "{0:d}", GAPY_OUTPUT2  .UshortValue) ;
                __context__.SourceCodeLine = 597;
                TX_MATRIX  .UpdateValue ( "#video_d out1 gap_y=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPY_OUTPUT3 reads GAPY_OUTPUT3 and targets out2: 300 sends '#video_d out2
        /// gap_y=300'.
        /// </summary>
        object SEND_GAPY_OUTPUT3_OnPush_36 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 606;
                MakeString ( VALUE , "{0:d}", GAPY_OUTPUT3  .UshortValue) ;
                __context__.SourceCodeLine = 607;
                TX_MATRIX  .UpdateValue ( "#video_d out2 gap_y=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPY_OUTPUT4 reads GAPY_OUTPUT4 and targets out3: 9999, the largest value
        /// that fits, sends '#video_d out3 gap_y=9999'.
        /// </summary>
        object SEND_GAPY_OUTPUT4_OnPush_37 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 616;
                MakeString ( VALUE , "{0:d}", GAPY_OUTPUT4  .UshortValue) ;
                __context__.SourceCodeLine = 617;
                TX_MATRIX  .UpdateValue ( "#video_d out3 gap_y=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Push of SEND_GAPY_OUTPUT_ALL reads GAPY_OUTPUT_ALL and sends it for out255: 20 sends
        /// '#video_d out255 gap_y=20'.
        /// </summary>
        object SEND_GAPY_OUTPUT_ALL_OnPush_38 ( Object __EventInfo__ )
        {
            SignalEventArgs __eventInfo__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventInfo__);
                CrestronString VALUE;
                VALUE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );

                __context__.SourceCodeLine = 626;
                MakeString ( VALUE , "{0:d}", GAPY_OUTPUT_ALL  .UshortValue) ;
                __context__.SourceCodeLine = 627;
                TX_MATRIX  .UpdateValue ( "#video_d out255 gap_y=" + VALUE  ) ;
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__eventInfo__); }
            return this;
        }

        /// <summary>
        /// Builds every signal, files each in the base class list for its kind under its index
        /// constant, then binds the handlers. Each signal must exist before a handler can be added
        /// to its event, so all creation comes first.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // Created first and handed to the base NVRAM member once everything else is in place.
            _SplusNVRAM = new SplusNVRAM( this );

            // Each signal is created with its index constant and then added to its list under that
            // same number.
            SEND_GAPX_OUTPUT1 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPX_OUTPUT1__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPX_OUTPUT1__DigitalInput__, SEND_GAPX_OUTPUT1 );

            SEND_GAPX_OUTPUT2 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPX_OUTPUT2__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPX_OUTPUT2__DigitalInput__, SEND_GAPX_OUTPUT2 );

            SEND_GAPX_OUTPUT3 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPX_OUTPUT3__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPX_OUTPUT3__DigitalInput__, SEND_GAPX_OUTPUT3 );

            SEND_GAPX_OUTPUT4 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPX_OUTPUT4__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPX_OUTPUT4__DigitalInput__, SEND_GAPX_OUTPUT4 );

            SEND_GAPX_OUTPUT_ALL = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPX_OUTPUT_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPX_OUTPUT_ALL__DigitalInput__, SEND_GAPX_OUTPUT_ALL );

            SEND_GAPY_OUTPUT1 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPY_OUTPUT1__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPY_OUTPUT1__DigitalInput__, SEND_GAPY_OUTPUT1 );

            SEND_GAPY_OUTPUT2 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPY_OUTPUT2__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPY_OUTPUT2__DigitalInput__, SEND_GAPY_OUTPUT2 );

            SEND_GAPY_OUTPUT3 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPY_OUTPUT3__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPY_OUTPUT3__DigitalInput__, SEND_GAPY_OUTPUT3 );

            SEND_GAPY_OUTPUT4 = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPY_OUTPUT4__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPY_OUTPUT4__DigitalInput__, SEND_GAPY_OUTPUT4 );

            SEND_GAPY_OUTPUT_ALL = new Crestron.Logos.SplusObjects.DigitalInput( SEND_GAPY_OUTPUT_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( SEND_GAPY_OUTPUT_ALL__DigitalInput__, SEND_GAPY_OUTPUT_ALL );

            // Analog inputs start at 1 here because index 0 belongs to RX_MATRIX.
            CLEAR_PRESET_MODE = new Crestron.Logos.SplusObjects.AnalogInput( CLEAR_PRESET_MODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CLEAR_PRESET_MODE__AnalogSerialInput__, CLEAR_PRESET_MODE );

            STORE_PRESET_MODE = new Crestron.Logos.SplusObjects.AnalogInput( STORE_PRESET_MODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( STORE_PRESET_MODE__AnalogSerialInput__, STORE_PRESET_MODE );

            RECALL_PRESET_MODE = new Crestron.Logos.SplusObjects.AnalogInput( RECALL_PRESET_MODE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RECALL_PRESET_MODE__AnalogSerialInput__, RECALL_PRESET_MODE );

            CLEAR_PRESET_SCENE = new Crestron.Logos.SplusObjects.AnalogInput( CLEAR_PRESET_SCENE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CLEAR_PRESET_SCENE__AnalogSerialInput__, CLEAR_PRESET_SCENE );

            STORE_PRESET_SCENE = new Crestron.Logos.SplusObjects.AnalogInput( STORE_PRESET_SCENE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( STORE_PRESET_SCENE__AnalogSerialInput__, STORE_PRESET_SCENE );

            RECALL_PRESET_SCENE = new Crestron.Logos.SplusObjects.AnalogInput( RECALL_PRESET_SCENE__AnalogSerialInput__, this );
            m_AnalogInputList.Add( RECALL_PRESET_SCENE__AnalogSerialInput__, RECALL_PRESET_SCENE );

            VIDEO_FEED_ON = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_FEED_ON__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_FEED_ON__AnalogSerialInput__, VIDEO_FEED_ON );

            VIDEO_FEED_OFF = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_FEED_OFF__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_FEED_OFF__AnalogSerialInput__, VIDEO_FEED_OFF );

            AUDIO_HDMI_ON = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_HDMI_ON__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_HDMI_ON__AnalogSerialInput__, AUDIO_HDMI_ON );

            AUDIO_HDMI_OFF = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_HDMI_OFF__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_HDMI_OFF__AnalogSerialInput__, AUDIO_HDMI_OFF );

            AUDIO_SOURCE_OUTPUT1 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_SOURCE_OUTPUT1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_SOURCE_OUTPUT1__AnalogSerialInput__, AUDIO_SOURCE_OUTPUT1 );

            AUDIO_SOURCE_OUTPUT2 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_SOURCE_OUTPUT2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_SOURCE_OUTPUT2__AnalogSerialInput__, AUDIO_SOURCE_OUTPUT2 );

            AUDIO_SOURCE_OUTPUT3 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_SOURCE_OUTPUT3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_SOURCE_OUTPUT3__AnalogSerialInput__, AUDIO_SOURCE_OUTPUT3 );

            AUDIO_SOURCE_OUTPUT4 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_SOURCE_OUTPUT4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_SOURCE_OUTPUT4__AnalogSerialInput__, AUDIO_SOURCE_OUTPUT4 );

            AUDIO_SOURCE_OUTPUT_ALL = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_SOURCE_OUTPUT_ALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_SOURCE_OUTPUT_ALL__AnalogSerialInput__, AUDIO_SOURCE_OUTPUT_ALL );

            AUDIO_EXTRACTION_OFF = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_OFF__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_OFF__AnalogSerialInput__, AUDIO_EXTRACTION_OFF );

            AUDIO_EXTRACTION_ON = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_ON__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_ON__AnalogSerialInput__, AUDIO_EXTRACTION_ON );

            AUDIO_EXTRACTION_SOURCE_OUTPUT1 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_SOURCE_OUTPUT1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_SOURCE_OUTPUT1__AnalogSerialInput__, AUDIO_EXTRACTION_SOURCE_OUTPUT1 );

            AUDIO_EXTRACTION_SOURCE_OUTPUT2 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_SOURCE_OUTPUT2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_SOURCE_OUTPUT2__AnalogSerialInput__, AUDIO_EXTRACTION_SOURCE_OUTPUT2 );

            AUDIO_EXTRACTION_SOURCE_OUTPUT3 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_SOURCE_OUTPUT3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_SOURCE_OUTPUT3__AnalogSerialInput__, AUDIO_EXTRACTION_SOURCE_OUTPUT3 );

            AUDIO_EXTRACTION_SOURCE_OUTPUT4 = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_SOURCE_OUTPUT4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_SOURCE_OUTPUT4__AnalogSerialInput__, AUDIO_EXTRACTION_SOURCE_OUTPUT4 );

            AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL__AnalogSerialInput__, AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL );

            VIDEO_RESOLUTION_OUTPUT1 = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_RESOLUTION_OUTPUT1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_RESOLUTION_OUTPUT1__AnalogSerialInput__, VIDEO_RESOLUTION_OUTPUT1 );

            VIDEO_RESOLUTION_OUTPUT2 = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_RESOLUTION_OUTPUT2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_RESOLUTION_OUTPUT2__AnalogSerialInput__, VIDEO_RESOLUTION_OUTPUT2 );

            VIDEO_RESOLUTION_OUTPUT3 = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_RESOLUTION_OUTPUT3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_RESOLUTION_OUTPUT3__AnalogSerialInput__, VIDEO_RESOLUTION_OUTPUT3 );

            VIDEO_RESOLUTION_OUTPUT4 = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_RESOLUTION_OUTPUT4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_RESOLUTION_OUTPUT4__AnalogSerialInput__, VIDEO_RESOLUTION_OUTPUT4 );

            VIDEO_RESOLUTION_OUTPUT_ALL = new Crestron.Logos.SplusObjects.AnalogInput( VIDEO_RESOLUTION_OUTPUT_ALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VIDEO_RESOLUTION_OUTPUT_ALL__AnalogSerialInput__, VIDEO_RESOLUTION_OUTPUT_ALL );

            GAPX_OUTPUT1 = new Crestron.Logos.SplusObjects.AnalogInput( GAPX_OUTPUT1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPX_OUTPUT1__AnalogSerialInput__, GAPX_OUTPUT1 );

            GAPX_OUTPUT2 = new Crestron.Logos.SplusObjects.AnalogInput( GAPX_OUTPUT2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPX_OUTPUT2__AnalogSerialInput__, GAPX_OUTPUT2 );

            GAPX_OUTPUT3 = new Crestron.Logos.SplusObjects.AnalogInput( GAPX_OUTPUT3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPX_OUTPUT3__AnalogSerialInput__, GAPX_OUTPUT3 );

            GAPX_OUTPUT4 = new Crestron.Logos.SplusObjects.AnalogInput( GAPX_OUTPUT4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPX_OUTPUT4__AnalogSerialInput__, GAPX_OUTPUT4 );

            GAPX_OUTPUT_ALL = new Crestron.Logos.SplusObjects.AnalogInput( GAPX_OUTPUT_ALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPX_OUTPUT_ALL__AnalogSerialInput__, GAPX_OUTPUT_ALL );

            GAPY_OUTPUT1 = new Crestron.Logos.SplusObjects.AnalogInput( GAPY_OUTPUT1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPY_OUTPUT1__AnalogSerialInput__, GAPY_OUTPUT1 );

            GAPY_OUTPUT2 = new Crestron.Logos.SplusObjects.AnalogInput( GAPY_OUTPUT2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPY_OUTPUT2__AnalogSerialInput__, GAPY_OUTPUT2 );

            GAPY_OUTPUT3 = new Crestron.Logos.SplusObjects.AnalogInput( GAPY_OUTPUT3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPY_OUTPUT3__AnalogSerialInput__, GAPY_OUTPUT3 );

            GAPY_OUTPUT4 = new Crestron.Logos.SplusObjects.AnalogInput( GAPY_OUTPUT4__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPY_OUTPUT4__AnalogSerialInput__, GAPY_OUTPUT4 );

            GAPY_OUTPUT_ALL = new Crestron.Logos.SplusObjects.AnalogInput( GAPY_OUTPUT_ALL__AnalogSerialInput__, this );
            m_AnalogInputList.Add( GAPY_OUTPUT_ALL__AnalogSerialInput__, GAPY_OUTPUT_ALL );

            // Elements are used at positions 1 to 4, hence i+1. Each element gets index 38 plus i,
            // with 38 as the array's base, so i 0 puts OUTPUT[1] at 38 and i 3 puts OUTPUT[4] at
            // 41.
            OUTPUT = new InOutArray<AnalogInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( OUTPUT__AnalogSerialInput__ + i, OUTPUT__AnalogSerialInput__, this );
                m_AnalogInputList.Add( OUTPUT__AnalogSerialInput__ + i, OUTPUT[i+1] );
            }

            TX_MATRIX = new Crestron.Logos.SplusObjects.StringOutput( TX_MATRIX__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TX_MATRIX__AnalogSerialOutput__, TX_MATRIX );

            TO_SIO = new Crestron.Logos.SplusObjects.StringOutput( TO_SIO__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TO_SIO__AnalogSerialOutput__, TO_SIO );

            // Created with a buffer size of 255 and filed with the string inputs at index 0.
            RX_MATRIX = new Crestron.Logos.SplusObjects.BufferInput( RX_MATRIX__AnalogSerialInput__, 255, this );
            m_StringInputList.Add( RX_MATRIX__AnalogSerialInput__, RX_MATRIX );

            // Serial change event: arriving text starts the two-second gather in
            // RX_MATRIX_OnChange_0.
            RX_MATRIX.OnSerialChange.Add( new InputChangeHandlerWrapper( RX_MATRIX_OnChange_0, false ) );
            // Analog change events for the preset, video feed and audio on/off inputs, each with
            // its own handler.
            CLEAR_PRESET_MODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CLEAR_PRESET_MODE_OnChange_1, false ) );
            STORE_PRESET_MODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( STORE_PRESET_MODE_OnChange_2, false ) );
            RECALL_PRESET_MODE.OnAnalogChange.Add( new InputChangeHandlerWrapper( RECALL_PRESET_MODE_OnChange_3, false ) );
            CLEAR_PRESET_SCENE.OnAnalogChange.Add( new InputChangeHandlerWrapper( CLEAR_PRESET_SCENE_OnChange_4, false ) );
            STORE_PRESET_SCENE.OnAnalogChange.Add( new InputChangeHandlerWrapper( STORE_PRESET_SCENE_OnChange_5, false ) );
            RECALL_PRESET_SCENE.OnAnalogChange.Add( new InputChangeHandlerWrapper( RECALL_PRESET_SCENE_OnChange_6, false ) );
            VIDEO_FEED_OFF.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_FEED_OFF_OnChange_7, false ) );
            VIDEO_FEED_ON.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_FEED_ON_OnChange_8, false ) );
            AUDIO_HDMI_OFF.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_HDMI_OFF_OnChange_9, false ) );
            AUDIO_HDMI_ON.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_HDMI_ON_OnChange_10, false ) );
            AUDIO_EXTRACTION_OFF.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_OFF_OnChange_11, false ) );
            AUDIO_EXTRACTION_ON.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_ON_OnChange_12, false ) );

            // Binds one handler to all four elements; the handler reads the changed index from its
            // event.
            for( uint i = 0; i < 4; i++ )
                OUTPUT[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_OnChange_13, false ) );

            // Change events for the fixed-output source and resolution inputs; each handler
            // hard-codes its out number.
            AUDIO_SOURCE_OUTPUT1.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_OUTPUT1_OnChange_14, false ) );
            AUDIO_SOURCE_OUTPUT2.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_OUTPUT2_OnChange_15, false ) );
            AUDIO_SOURCE_OUTPUT3.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_OUTPUT3_OnChange_16, false ) );
            AUDIO_SOURCE_OUTPUT4.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_OUTPUT4_OnChange_17, false ) );
            AUDIO_SOURCE_OUTPUT_ALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_SOURCE_OUTPUT_ALL_OnChange_18, false ) );
            AUDIO_EXTRACTION_SOURCE_OUTPUT1.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_SOURCE_OUTPUT1_OnChange_19, false ) );
            AUDIO_EXTRACTION_SOURCE_OUTPUT2.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_SOURCE_OUTPUT2_OnChange_20, false ) );
            AUDIO_EXTRACTION_SOURCE_OUTPUT3.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_SOURCE_OUTPUT3_OnChange_21, false ) );
            AUDIO_EXTRACTION_SOURCE_OUTPUT4.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_SOURCE_OUTPUT4_OnChange_22, false ) );
            AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( AUDIO_EXTRACTION_SOURCE_OUTPUT_ALL_OnChange_23, false ) );
            VIDEO_RESOLUTION_OUTPUT1.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_RESOLUTION_OUTPUT1_OnChange_24, false ) );
            VIDEO_RESOLUTION_OUTPUT2.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_RESOLUTION_OUTPUT2_OnChange_25, false ) );
            VIDEO_RESOLUTION_OUTPUT3.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_RESOLUTION_OUTPUT3_OnChange_26, false ) );
            VIDEO_RESOLUTION_OUTPUT4.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_RESOLUTION_OUTPUT4_OnChange_27, false ) );
            VIDEO_RESOLUTION_OUTPUT_ALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( VIDEO_RESOLUTION_OUTPUT_ALL_OnChange_28, false ) );
            // Push events only: the gap handlers run on the push of their digital input, and the
            // GAPX and GAPY inputs get no binding.
            SEND_GAPX_OUTPUT1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPX_OUTPUT1_OnPush_29, false ) );
            SEND_GAPX_OUTPUT2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPX_OUTPUT2_OnPush_30, false ) );
            SEND_GAPX_OUTPUT3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPX_OUTPUT3_OnPush_31, false ) );
            SEND_GAPX_OUTPUT4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPX_OUTPUT4_OnPush_32, false ) );
            SEND_GAPX_OUTPUT_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPX_OUTPUT_ALL_OnPush_33, false ) );
            SEND_GAPY_OUTPUT1.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPY_OUTPUT1_OnPush_34, false ) );
            SEND_GAPY_OUTPUT2.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPY_OUTPUT2_OnPush_35, false ) );
            SEND_GAPY_OUTPUT3.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPY_OUTPUT3_OnPush_36, false ) );
            SEND_GAPY_OUTPUT4.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPY_OUTPUT4_OnPush_37, false ) );
            SEND_GAPY_OUTPUT_ALL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SEND_GAPY_OUTPUT_ALL_OnPush_38, false ) );

            _SplusNVRAM.PopulateCustomAttributeList( true );

            // Gives the base class the NVRAM structure created at the start.
            NVRAM = _SplusNVRAM;
        }

        /// <summary>
        /// Empty: nothing in this module runs at this stage.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
        }

        /// <summary>
        /// Passes its three arguments to SplusObject unchanged. Signals are created in
        /// LogosSplusInitialize, not here.
        /// </summary>
        public UserModuleClass_BG_4K_VP44 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

        /// <summary>
        /// Returns 1 for null and 0 for anything else, as an int rather than a bool.
        /// </summary>
        public int IsNull ( object obj )
        {
            return (obj == null) ? 1 : 0;
        }

        /// <summary>
        /// Static, so one lock object is shared by every instance of this module in the program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        /// <summary>
        /// Declares no fields, so the structure holds no values of its own.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }

        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report their result as 1 or 0 instead of true
        /// or false. Close only forwards to the base.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// The timeout is in milliseconds. The base result true becomes 1 and false becomes 0.
            /// </summary>
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }

        /// <summary>
        /// Same bool-to-int wrapping for CMutex. WaitForMutex gives 1 when the base call returns
        /// true and 0 otherwise, and ReleaseMutex only forwards.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
    }
}
