/*
 * Watches every reader name SCardReader.Readers returns and holds at most one connected Card,
 * reporting through three static events. Poll starts one monitor per reader, all sharing one
 * callback. That callback forwards each status change, then connects a newly presented card or
 * drops a removed one. Shared static state is guarded by _sync, so event handlers run while that
 * lock is held.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using com.sylavel.DesfireWrapper.Card;

using SpringCardPCSC;

namespace com.sylavel.DesfireWrapper.Card
{
    internal class CardReader
    {
        /// <summary>
        /// Bit flags tested against the monitor's status value. StateUnaware is compared as a whole
        /// value; the others are masked.
        /// </summary>
        private const int StateUnaware = 0x0000;
        private const int StatePresent = 0x0020;
        private const int StateInUse = 0x0100;
        private const int StateMute = 0x0200;
        private const int StateUnpowered = 0x0400;

        /// <summary>
        /// Serializes monitor callbacks with Poll and StopPoll, so _card and _ReaderList change
        /// only inside this lock.
        /// </summary>
        private static object _sync = new object();
        /// <summary>
        /// The single connected card, or null when there is none. Its Reader decides which reader's
        /// events may replace it.
        /// </summary>
        private static Card _card = null;

        private CardReader()
        {
        }

        private static IList<SCardReader> _ReaderList;

        public static event CardReaderChangeHandler OnReaderStatusChange;
        public static event CardChangeHandler OnCardChange;
        public static event CardExceptionHandler OnError;

        /// <summary>
        /// Called by each reader's monitor. The status change is forwarded first, with the ATR as a
        /// string or null, and only then is the card state updated.
        /// </summary>
        private static void _ReaderMonitorCallback(SCardReader sender, int status, CardBuffer atr)
        {
            try
            {
                lock (_sync)
                {
                    if (OnReaderStatusChange != null)
                        OnReaderStatusChange(sender.Name, SCARD.ReaderStatusToString(status), atr == null ? null : atr.AsString());

                    // Events are acted on only when the reader is powered and not in use, and
                    // either no card is held or the event comes from the held card's reader. For
                    // example, 0x0120 is skipped because of the in-use bit, while 0x0020 passes.
                    if (status != StateUnaware && (status & StateUnpowered) != StateUnpowered && (status & StateInUse) != StateInUse && (_card == null || _card.Reader == null || _card.Reader.Name == sender.Name))
                    {
                        // Card absent: drop the open card and report null to any listener.
                        if ((status & StatePresent) == 0)
                        {
                            if (_card != null)
                                _card.Disconnect();

                            // Listeners get null here even when no card was held before.
                            _card = null;
                            if (OnCardChange != null)
                                OnCardChange(_card);
                        }
                        else if (_card == null && (status & StateMute) == 0)
                        {
                            // A mute card (StateMute set) is never connected; the event is ignored
                            // until a later status arrives without that bit.
                            Card tmp = new Card(sender);

                            tmp.Connect();

                            // The card is kept only when it connected and OnCardChange has a
                            // listener. Otherwise it is disconnected, _card stays null, and that
                            // null is what gets reported.
                            if (tmp.Connected && OnCardChange != null)
                            {
                                _card = tmp;
                            }
                            else
                            {
                                tmp.Disconnect();
                                _card = null;
                            }

                            if (OnCardChange != null)
                                OnCardChange(_card);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from listeners or card calls end up here. Without an OnError listener
                // they are dropped.
                if (OnError != null)
                    OnError(e);
            }
        }

        public static void Poll()
        {
            // Stops the monitors from an earlier Poll before the list is replaced, so calling Poll
            // again restarts watching.
            StopPoll();
            lock (_sync)
            {
                string[] names = SCardReader.Readers;
                _ReaderList = new List<SCardReader>();
                foreach (string s in names)
                {
                    SCardReader tmp = new SCardReader(s);
                    _ReaderList.Add(tmp);
                    tmp.StartMonitor(_ReaderMonitorCallback);
                }
            }
        }

        public static void StopPoll()
        {
            lock (_sync)
            {
                if (_ReaderList != null) // only stop monitors if they're running
                    foreach (SCardReader tmp in _ReaderList)
                    {
                        tmp.StopMonitor();
                    }
            }
        }
    }
}
