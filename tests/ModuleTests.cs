using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;
using UserModule_BG_4K_VP44;
using Xunit;

namespace BG_4K_VP44.Tests
{
    /// <summary>
    /// Plays the runtime's part: creates and initialises the module, sets its inputs by the
    /// positions it registered and records what each string output carries.
    /// </summary>
    class Host
    {
        public readonly UserModuleClass_BG_4K_VP44 Module = new UserModuleClass_BG_4K_VP44( "VP44", "1", CrestronStringEncoding.eEncodingASCII );
        public readonly List<string> Tx = new List<string>();
        public readonly List<string> ToSio = new List<string>();

        /// <summary>
        /// Each test builds its own Host, so the Tx and ToSio lists start empty and hold only that
        /// test's outputs.
        /// </summary>
        public Host()
        {
            Module.LogosSplusInitialize();
            Module.m_StringOutputList[0].Sent += ( position, text ) => Tx.Add( text );
            Module.m_StringOutputList[1].Sent += ( position, text ) => ToSio.Add( text );
        }

        /// <summary>
        /// LastOrDefault gives null when the module has sent nothing yet. It also repeats an
        /// earlier command when this set sends nothing, so a silent input shows up as a duplicate.
        /// </summary>
        public string Analog( uint position, ushort value )
        {
            Module.m_AnalogInputList[position].SetValue( value );
            return Tx.LastOrDefault();
        }

        public void Digital( uint position, bool value )
        {
            Module.m_DigitalInputList[position].SetValue( value );
        }

        /// <summary>
        /// Last throws if nothing has reached ToSio, so a test must only call this after a reply
        /// that is forwarded.
        /// </summary>
        public string Serial( uint position, string text )
        {
            Module.m_StringInputList[position].Receive( text );
            return ToSio.Last();
        }
    }

    public class ModuleTests
    {
        /// <summary>
        /// Every position gets the same value. Each array entry is the command sent by that
        /// position's set, because Analog reads Tx after every set.
        /// </summary>
        static void AssertAnalogCommands( uint[] positions, ushort value, params string[] expected )
        {
            Host host = new Host();
            Assert.Equal( expected, positions.Select( p => host.Analog( p, value ) ).ToArray() );
        }

        [Fact]
        public void PresetModesClearStoreAndRecall()
        {
            AssertAnalogCommands( new uint[] { 1, 2, 3 }, 3, "#preset mode3 exe=0", "#preset mode3 exe=1", "#preset mode3 exe=2" );
        }

        [Fact]
        public void PresetScenesClearStoreAndRecall()
        {
            AssertAnalogCommands( new uint[] { 4, 5, 6 }, 7, "#preset scene7 exe=0", "#preset scene7 exe=1", "#preset scene7 exe=2" );
        }

        [Fact]
        public void VideoFeedTurnsOnAndOff()
        {
            AssertAnalogCommands( new uint[] { 7, 8 }, 2, "#video_d out2 onoff=1", "#video_d out2 onoff=0" );
        }

        [Fact]
        public void HdmiAudioTurnsOnAndOff()
        {
            AssertAnalogCommands( new uint[] { 9, 10 }, 1, "#audio_d out1 hdmi_onoff=1", "#audio_d out1 hdmi_onoff=0" );
        }

        [Fact]
        public void HdmiAudioSourceGoesToEachOutput()
        {
            AssertAnalogCommands( new uint[] { 11, 12, 13, 14, 15 }, 3,
                "#audio_d out0 hdmi_source=3", "#audio_d out1 hdmi_source=3", "#audio_d out2 hdmi_source=3",
                "#audio_d out3 hdmi_source=3", "#audio_d out255 hdmi_source=3" );
        }

        [Fact]
        public void AudioExtractionTurnsOnAndOff()
        {
            // The positions are deliberately reversed: 17 turns extraction on and 16 turns it off.
            AssertAnalogCommands( new uint[] { 17, 16 }, 0, "#audio_d out0 dec_onoff=1", "#audio_d out0 dec_onoff=0" );
        }

        [Fact]
        public void ExtractionSourceGoesToEachOutput()
        {
            AssertAnalogCommands( new uint[] { 18, 19, 20, 21, 22 }, 5,
                "#audio_d out0 dec_source=5", "#audio_d out1 dec_source=5", "#audio_d out2 dec_source=5",
                "#audio_d out3 dec_source=5", "#audio_d out255 dec_source=5" );
        }

        [Fact]
        public void ResolutionGoesToEachOutput()
        {
            AssertAnalogCommands( new uint[] { 23, 24, 25, 26, 27 }, 4,
                "#video_d out0 resolution=4", "#video_d out1 resolution=4", "#video_d out2 resolution=4",
                "#video_d out3 resolution=4", "#video_d out255 resolution=4" );
        }

        [Fact]
        public void VideoRoutingMapsEachOutputInputToItsDeviceOutput()
        {
            AssertAnalogCommands( new uint[] { 38, 39, 40, 41 }, 2,
                "#video_d out0 source=2", "#video_d out1 source=2", "#video_d out2 source=2", "#video_d out3 source=2" );
        }

        /// <summary>
        /// The push is what sends the command, using the gap value already set. For example,
        /// firstGap 28 with i = 4 sets position 32 to 124, presses digital 4 and expects "#video_d
        /// out255 gap_x=124".
        /// </summary>
        static void AssertGapCommands( uint firstGap, uint firstPush, string key )
        {
            Host host = new Host();
            string[] sent = new string[5];
            for( uint i = 0; i < 5; i++ )
            {
                host.Analog( firstGap + i, (ushort)( 120 + i ) );
                host.Digital( firstPush + i, true );
                sent[i] = host.Tx.Last();
            }
            // The fifth output in each set of five is addressed as 255, not 4.
            string[] outputs = { "0", "1", "2", "3", "255" };
            Assert.Equal( outputs.Select( ( o, i ) => "#video_d out" + o + " " + key + "=" + ( 120 + i ) ), sent );
        }

        [Fact]
        public void HorizontalGapIsSentOnPush()
        {
            AssertGapCommands( 28, 0, "gap_x" );
        }

        [Fact]
        public void VerticalGapIsSentOnPush()
        {
            AssertGapCommands( 33, 5, "gap_y" );
        }

        [Fact]
        public void RepliesAreForwardedFromOutputOneAtATime()
        {
            Host host = new Host();
            // Everything before "Output", including the leading CRLF and "OK ", is dropped.
            Assert.Equal( "Output1 Input2", host.Serial( 0, "\r\nOK Output1 Input2" ) );
            Assert.Equal( "Output3 Input4", host.Serial( 0, "Output3 Input4" ) );

            // The rest of a reply that arrives during the two-second wait is forwarded with its start.
            Task first = Task.Run( () => host.Serial( 0, "OK Output5" ) );
            // The sleep lets the first fragment arrive and its wait begin before the rest is sent.
            Thread.Sleep( 500 );
            // The return value is ignored. ToSio already holds two entries here, so Last cannot
            // throw even if the joined reply has not been forwarded yet.
            host.Serial( 0, " Input6" );
            // Waiting for the first call ensures the joined reply has been forwarded before index
            // 2 is read. Entries 0 and 1 are the two earlier replies.
            first.Wait();
            Assert.Equal( "Output5 Input6", host.ToSio[2] );
        }

        [Fact]
        public void SplusHelpersAnswerOneOrZero()
        {
            Host host = new Host();
            // IsNull answers with 1 or 0 rather than a bool.
            Assert.Equal( 1, host.Module.IsNull( null ) );
            Assert.Equal( 0, host.Module.IsNull( host ) );

            UserModuleClass_BG_4K_VP44.__CEvent__ signal = new UserModuleClass_BG_4K_VP44.__CEvent__();
            // A new event starts unset, so a zero-timeout wait returns 0. After Set it returns 1,
            // and after Reset it returns 0 again.
            Assert.Equal( 0, signal.Wait( 0 ) );
            Assert.Equal( 1, signal.Set() );
            Assert.Equal( 1, signal.Wait( 0 ) );
            Assert.Equal( 1, signal.Reset() );
            Assert.Equal( 0, signal.Wait( 0 ) );
            signal.Close();

            UserModuleClass_BG_4K_VP44.__CMutex__ mutex = new UserModuleClass_BG_4K_VP44.__CMutex__();
            // An unowned mutex is acquired at once and WaitForMutex returns 1.
            Assert.Equal( 1, mutex.WaitForMutex() );
            mutex.ReleaseMutex();
            mutex.Close();
        }

        /// <summary>
        /// Source 0 is sent as "00", and source 9 is sent as 0.
        /// </summary>
        [Theory]
        [InlineData( 38, 0, "#video_d out0 source=00" )]
        [InlineData( 41, 9, "#video_d out3 source=0" )]
        public void VideoRoutingSpecialSourceValues( uint position, ushort value, string expected )
        {
            Assert.Equal( expected, new Host().Analog( position, value ) );
        }

        [Fact]
        public void ReleasingAGapButtonSendsNothing()
        {
            Host host = new Host();
            host.Analog( 28, 40 );
            host.Digital( 0, true );
            // Only the press sends a command, so after a press and a release Tx holds exactly one
            // entry.
            host.Digital( 0, false );
            Assert.Equal( new[] { "#video_d out0 gap_x=40" }, host.Tx );
        }

        [Fact]
        public void RepliesWithoutOutputOrPastOneHundredCharacters()
        {
            Host host = new Host();
            // A reply with no "Output" in it is still forwarded, as an empty string.
            Assert.Equal( "", host.Serial( 0, "ERROR unknown command" ) );
            string reply = "xx Output" + new string( '1', 150 );
            // "Output" starts at index 3, after "xx ". The forwarded text is capped at 100
            // characters: "Output" followed by 94 ones.
            Assert.Equal( reply.Substring( 3, 100 ), host.Serial( 0, reply ) );
        }
    }
}
