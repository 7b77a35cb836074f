// Stand-in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusObjects), which no
// registry serves here. It holds only the members that the user module in src/ calls, plus the
// few that a host needs to drive the module's inputs and read its outputs.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    /// <summary>
    /// The base of a user module. The host finds each input and output in the lists below by the
    /// position the module registers it under.
    /// </summary>
    public class SplusObject
    {
        public Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        public Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        public Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        public Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        public SplusStructureBase NVRAM;

        readonly string instanceName;
        readonly object handlerLock = new object();
        SplusExecutionContext currentContext;

        public SplusObject( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType )
        {
            instanceName = InstanceName;
        }

        public virtual void LogosSplusInitialize()
        {
        }

        public virtual void LogosSimplSharpInitialize()
        {
        }

        /// <summary>
        /// Starts a handler: it waits until no other handler of this module runs, then gets a
        /// fresh context. ObjectFinallyHandler lets the next handler in.
        /// </summary>
        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs args )
        {
            Monitor.Enter( handlerLock );
            currentContext = new SplusExecutionContext();
            return currentContext;
        }

        /// <summary>
        /// Writes a handler's exception to standard error with this module's instance name and the
        /// source line the handler had reached.
        /// </summary>
        protected void ObjectCatchHandler( Exception e )
        {
            Console.Error.WriteLine( "{0}: line {1}: {2}", instanceName, currentContext.SourceCodeLine, e );
        }

        protected void ObjectFinallyHandler( SignalEventArgs args )
        {
            Monitor.Exit( handlerLock );
        }

        protected void MakeString( CrestronString target, string format, params object[] args )
        {
            target.UpdateValue( string.Format( format, args ) );
        }

        protected void MakeString( StringOutput target, string format, params object[] args )
        {
            target.UpdateValue( string.Format( format, args ) );
        }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    /// <summary>
    /// Text of at most the length it was declared with: a longer value keeps its first characters.
    /// </summary>
    public class CrestronString
    {
        protected readonly int maxLength;
        protected string text = "";

        public CrestronString( CrestronStringEncoding encoding, int length, SplusObject owner )
        {
            maxLength = length;
        }

        public void UpdateValue( string value )
        {
            text = value.Length > maxLength ? value.Substring( 0, maxLength ) : value;
        }

        public static implicit operator string( CrestronString value )
        {
            return value.text;
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// A serial input that the host appends arriving data to. It keeps the newest characters, at
    /// most the length it was declared with, until the module clears it.
    /// </summary>
    public class BufferInput : CrestronString
    {
        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public BufferInput( uint position, int length, SplusObject owner ) : base( CrestronStringEncoding.eEncodingASCII, length, owner )
        {
        }

        /// <summary>
        /// Called by the host when data arrives; runs the change handlers on the calling thread.
        /// </summary>
        public void Receive( string data )
        {
            text = text + data;
            if( text.Length > maxLength )
                text = text.Substring( text.Length - maxLength );
            foreach( InputChangeHandlerWrapper handler in OnSerialChange )
                handler.Invoke( new SignalEventArgs( 1 ) );
        }
    }

    public class AnalogInput
    {
        public List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();
        readonly int index;

        public AnalogInput( uint position, SplusObject owner ) : this( position, position, owner )
        {
        }

        /// <summary>
        /// An element of an input array whose first element sits at position arrayBase.
        /// </summary>
        public AnalogInput( uint position, uint arrayBase, SplusObject owner )
        {
            index = (int)( position - arrayBase + 1 );
        }

        public ushort UshortValue { get; private set; }

        /// <summary>
        /// Called by the host; runs the change handlers with this element's 1-based array index.
        /// </summary>
        public void SetValue( ushort value )
        {
            UshortValue = value;
            foreach( InputChangeHandlerWrapper handler in OnAnalogChange )
                handler.Invoke( new SignalEventArgs( index ) );
        }
    }

    public class DigitalInput
    {
        public List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        bool value;

        public DigitalInput( uint position, SplusObject owner )
        {
        }

        /// <summary>
        /// Called by the host; the push handlers run only when the input goes from 0 to 1.
        /// </summary>
        public void SetValue( bool newValue )
        {
            bool pushed = newValue && !value;
            value = newValue;
            if( pushed )
            {
                foreach( InputChangeHandlerWrapper handler in OnDigitalPush )
                    handler.Invoke( new SignalEventArgs( 1 ) );
            }
        }
    }

    public class StringOutput
    {
        readonly uint position;

        /// <summary>
        /// Raised with this output's position and text each time the module updates it.
        /// </summary>
        public event Action<uint, string> Sent;

        public StringOutput( uint position, SplusObject owner )
        {
            this.position = position;
        }

        public void UpdateValue( string value )
        {
            Sent?.Invoke( position, value );
        }
    }

    /// <summary>
    /// An array of signals indexed from 1 to count.
    /// </summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray( int count, SplusObject owner )
        {
            items = new T[count];
        }

        public T this[uint index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }
    }

    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;

        public InputChangeHandlerWrapper( Func<object, object> handler, bool flag )
        {
            this.handler = handler;
        }

        internal void Invoke( SignalEventArgs args )
        {
            handler( args );
        }
    }

    public class SignalEventArgs : EventArgs
    {
        /// <summary>
        /// The 1-based index, within its array, of the input that raised the event.
        /// </summary>
        public int Index { get; }

        public SignalEventArgs( int index )
        {
            Index = index;
        }
    }

    public class SocketInfo
    {
        public bool ResolveHostName { get; set; }

        public SocketInfo( int socketCount, SplusObject owner )
        {
        }
    }

    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }

    /// <summary>
    /// The base of a module's NVRAM structure.
    /// </summary>
    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject owner )
        {
        }

        /// <summary>
        /// The module's structure declares no members, so there is nothing to list.
        /// </summary>
        public void PopulateCustomAttributeList( bool value )
        {
        }
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int size, bool isNvram, bool isPacked )
        {
        }
    }
}
