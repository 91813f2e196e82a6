// Stand-in for the cashless payment reader of the ccTalk device library, written from CashlessForm's calls.
// The reader's fields in the devices file:
//
//   "currency": "EU", "decimals": 2, "options": 0, "features": "FileTransport", "clockRequest": true,
//   "display": [ "Insert card", "" ], "displayDuration": 3000,
//   "cards": [ { "funds": 20.0, "mediaId": 4711 } ],  the cards presented to the reader, one per session
//   "file": { "id": 10, "text": "..." }                the file it sends once file transport is enabled
//
// The reader answers a vend request on the next polls: approved (funds and media ID of the card),
// then the vend amount; or denied, with the reason as the error. Vend Success takes the price off the
// card; Session Complete ends the session and the card is taken away.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json.Linq;

namespace whCcTalkCommunication
{
    /// <summary>Commands that change the reader's state.</summary>
    public enum whCashlessState { Enable, Disable, Cancel }

    /// <summary>The reader's state.</summary>
    public enum whCashlessStatus { Disabled, Enabled, Session, Vend }

    /// <summary>The vend result the machine reports.</summary>
    public enum whVendState { Success, Failure, Cancel, SessionComplete }

    [Flags]
    public enum whCashlessFeatures { None = 0, FileTransport = 1 }

    /// <summary>What a poll brought; None (255) is no event.</summary>
    public enum whCashlessPollEvent
    {
        Display, VendApproved, VendDenied, SessionCancel, SessionEnd, Vend, DateTime, ClearDisplay,
        FileClear, FileText, OutOfSequence, FileInfo, FileData, None = 255
    }

    /// <summary>Why a vend was denied.</summary>
    public enum whCashlessError { None, ReaderDisabled, NoCard, PriceLimit, LowFunds }

    public struct whCashlessDisplay
    {
        public string[] Data;
        /// <summary>How long to show the text, in milliseconds.</summary>
        public int Duration;
    }

    public struct whCashlessPollResponse
    {
        public whCashlessPollEvent Status;
        public whCashlessError Error;
        public whCashlessDisplay Display;
        public double Amount;
        public long MediaID;
    }

    public struct whCashlessFileInfo
    {
        public int FileID;
        public int MaxBlocks;
    }

    /// <summary>The file the reader sends; Data holds Length bytes so far.</summary>
    public class whCashlessFile
    {
        public whCashlessFileInfo Info;
        public int Length;
        public bool Complete;
        public byte[] Data = new byte[0];
    }

    /// <summary>A cashless payment reader.</summary>
    public class whCashlessComm : whCcTalkComm
    {
        private const int FileBlock = 16;

        private class Card
        {
            public double Funds;
            public long MediaID;
        }

        /// <summary>The state of one simulated reader, shared by all comm objects on it.</summary>
        private class Reader
        {
            public whCashlessStatus Status;
            public double MinPrice, MaxPrice = double.MaxValue;
            public double Price;
            public readonly Queue<Card> Cards = new Queue<Card>();
            public readonly Queue<whCashlessPollResponse> Events = new Queue<whCashlessPollResponse>();
            public whCashlessFile File = new whCashlessFile();
            public byte[] Sending;
            public bool Announced;
        }

        private static readonly ConditionalWeakTable<SimDevice, Reader> Readers = new ConditionalWeakTable<SimDevice, Reader>();

        private Reader State
        {
            get { return Device == null ? new Reader() : Readers.GetValue(Device, NewReader); }
        }

        private static Reader NewReader(SimDevice d)
        {
            Reader r = new Reader();
            JToken cards = d.Data["cards"];
            if (cards != null)
                foreach (JToken c in cards)
                    r.Cards.Enqueue(new Card { Funds = (double?)c["funds"] ?? 0, MediaID = (long?)c["mediaId"] ?? 0 });
            if (d.Get("clockRequest", false))
                r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.DateTime });
            return r;
        }

        public int Options { get { return Device == null ? 0 : Device.Get("options", 0); } }
        public whCashlessFeatures Features { get { return Device == null ? whCashlessFeatures.None : Device.Get("features", whCashlessFeatures.None); } }
        /// <summary>The 2-letter selector ID of the reader's currency.</summary>
        public string Currency { get { return Device == null ? "" : Device.Text("currency"); } }
        public int Decimals { get { return Device == null ? 0 : Device.Get("decimals", 2); } }
        public whCashlessStatus Status { get { return State.Status; } }
        /// <summary>The file received through file transport.</summary>
        public whCashlessFile ReceivedFile { get { return State.File; } }

        public void SetState(whCashlessState state)
        {
            if (!Command("SetState", state))
                return;
            Reader r = State;
            switch (state)
            {
                case whCashlessState.Enable:
                    if (r.Status == whCashlessStatus.Disabled)
                    {
                        r.Status = whCashlessStatus.Enabled;
                        string[] lines = Device.Get<string[]>("display", null);
                        if (lines != null)
                            r.Events.Enqueue(new whCashlessPollResponse
                            {
                                Status = whCashlessPollEvent.Display,
                                Display = new whCashlessDisplay { Data = lines, Duration = Device.Get("displayDuration", 3000) }
                            });
                    }
                    break;
                case whCashlessState.Disable:
                    r.Status = whCashlessStatus.Disabled;
                    break;
                case whCashlessState.Cancel:
                    if (r.Status == whCashlessStatus.Session || r.Status == whCashlessStatus.Vend)
                    {
                        r.Status = whCashlessStatus.Enabled;
                        r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.SessionCancel });
                    }
                    break;
            }
        }

        public void SetDateTime(DateTime now)
        {
            Command("SetDateTime", now.ToString("s"));
        }

        /// <summary>Sets the lowest and highest price the reader approves.</summary>
        public void SetupCashless(double minPrice, double maxPrice)
        {
            if (!Command("SetupCashless", minPrice, maxPrice))
                return;
            if (minPrice < 0 || maxPrice < minPrice)
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            State.MinPrice = minPrice;
            State.MaxPrice = maxPrice;
        }

        /// <summary>Asks the reader to approve a vend; the answer comes with the next polls.</summary>
        public void VendRequest(double price, int item)
        {
            if (!Command("VendRequest", price, item))
                return;
            Reader r = State;
            whCashlessError why = whCashlessError.None;
            if (r.Status == whCashlessStatus.Disabled)
                why = whCashlessError.ReaderDisabled;
            else if (r.Status == whCashlessStatus.Vend)
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            else if (r.Cards.Count == 0)
                why = whCashlessError.NoCard;
            else if (price < r.MinPrice || price > r.MaxPrice)
                why = whCashlessError.PriceLimit;
            else if (r.Cards.Peek().Funds < price)
                why = whCashlessError.LowFunds;
            if (why != whCashlessError.None)
            {
                r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.VendDenied, Error = why });
                return;
            }
            Card card = r.Cards.Peek();
            r.Status = whCashlessStatus.Vend;
            r.Price = price;
            r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.VendApproved, Amount = card.Funds, MediaID = card.MediaID });
            r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.Vend, Amount = price });
        }

        /// <summary>Reports the vend result; Success takes the price off the card.</summary>
        public void SetVendState(whVendState state)
        {
            if (!Command("SetVendState", state))
                return;
            Reader r = State;
            if (state == whVendState.SessionComplete)
            {
                if (r.Status != whCashlessStatus.Session)
                {
                    Fail(whCcTalkErrors.ccParamError);
                    return;
                }
                r.Cards.Dequeue();
                r.Status = whCashlessStatus.Enabled;
                r.Events.Enqueue(new whCashlessPollResponse { Status = whCashlessPollEvent.SessionEnd });
                return;
            }
            if (r.Status != whCashlessStatus.Vend)
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            if (state == whVendState.Success)
                r.Cards.Peek().Funds -= r.Price;
            r.Price = 0;
            r.Status = whCashlessStatus.Session;
        }

        /// <summary>Enables a feature the reader has; file transport then sends the reader's file.</summary>
        public void EnableFeatures(whCashlessFeatures features)
        {
            if (!Command("EnableFeatures", features))
                return;
            if ((Features & features) != features)
            {
                Fail(whCcTalkErrors.ccUnsupported);
                return;
            }
            JToken file = Device.Data["file"];
            if ((features & whCashlessFeatures.FileTransport) != 0 && file != null && State.Sending == null)
            {
                Reader r = State;
                r.Sending = Encoding.ASCII.GetBytes((string)file["text"] ?? "");
                r.Announced = false;
                r.File = new whCashlessFile();
                r.File.Info.FileID = (int?)file["id"] ?? 0;
                r.File.Info.MaxBlocks = (r.Sending.Length + FileBlock - 1) / FileBlock;
                r.File.Data = new byte[r.Sending.Length];
            }
        }

        /// <summary>Gives the reader's next event: its answers first, then the blocks of a file it sends.</summary>
        public void PollCashless(ref whCashlessPollResponse response)
        {
            if (!Command("PollCashless"))
                return;
            Reader r = State;
            if (r.Events.Count > 0)
                response = r.Events.Dequeue();
            else if (r.Sending != null)
                response = new whCashlessPollResponse { Status = NextFileEvent(r) };
            else
                response = new whCashlessPollResponse { Status = whCashlessPollEvent.None };
        }

        /// <summary>Announces the file (clearing the last one), then sends a block per poll, then says it is complete.</summary>
        private static whCashlessPollEvent NextFileEvent(Reader r)
        {
            whCashlessFile f = r.File;
            if (!r.Announced)
            {
                r.Announced = true;
                return whCashlessPollEvent.FileClear;
            }
            if (f.Length < r.Sending.Length)
            {
                int n = Math.Min(FileBlock, r.Sending.Length - f.Length);
                Array.Copy(r.Sending, f.Length, f.Data, f.Length, n);
                f.Length += n;
                return whCashlessPollEvent.FileData;
            }
            f.Complete = true;
            r.Sending = null;
            return whCashlessPollEvent.FileText;
        }
    }
}
