/*
 * Holds one reader and creates its channel on the first Connect, then reuses it for later
 * connects. Connected is false until then, and Disconnect before any Connect does nothing.
 */
using SpringCardPCSC;

namespace com.sylavel.DesfireWrapper.Card
{
    /// <summary>
    /// A session with the card on one reader.
    /// </summary>
    public class Card
    {
        private SCardChannel _channel;

        public Card(SCardReader reader)
        {
            Reader = reader;
        }

        public SCardReader Reader { get; private set; }

        public bool Connected
        {
            get { return _channel != null && _channel.Connected; }
        }

        public void Connect()
        {
            if (_channel == null)
                _channel = new SCardChannel(Reader);
            _channel.Connect();
        }

        public void Disconnect()
        {
            if (_channel != null)
                _channel.Disconnect();
        }
    }
}
