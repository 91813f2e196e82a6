/*
 * Test window that subscribes to CardReader's static events on Load and starts polling. Each
 * reader status, card change and error becomes one line in a list box. On closing, it unsubscribes
 * and stops polling. AddLine is the single path into the list box, so lines from any thread go
 * through one marshalling check.
 */
using System;
using System.Windows.Forms;

using com.sylavel.DesfireWrapper.Card;

namespace com.sylavel.DesfireWrapper
{
    /// <summary>
    /// Watches every reader and shows, a line each, the reader states, the cards and the errors.
    /// </summary>
    public class TestDesfireWrapper : Form
    {
        private ListBox lstEvents;

        public TestDesfireWrapper()
        {
            lstEvents = new ListBox();
            // Tests find the list through this name.
            lstEvents.Name = "lstEvents";
            lstEvents.Dock = DockStyle.Fill;
            lstEvents.IntegralHeight = false;
            Controls.Add(lstEvents);
            Text = "Desfire Wrapper Test";
            Width = 640;
            Height = 400;
            Load += TestDesfireWrapper_Load;
            FormClosing += TestDesfireWrapper_FormClosing;
        }

        private void TestDesfireWrapper_Load(object sender, EventArgs e)
        {
            CardReader.OnReaderStatusChange += CardReader_OnReaderStatusChange;
            CardReader.OnCardChange += CardReader_OnCardChange;
            CardReader.OnError += CardReader_OnError;
            CardReader.Poll();
        }

        private void TestDesfireWrapper_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The events are static, so without removing the handlers they would keep calling this
            // closed form.
            CardReader.OnReaderStatusChange -= CardReader_OnReaderStatusChange;
            CardReader.OnCardChange -= CardReader_OnCardChange;
            CardReader.OnError -= CardReader_OnError;
            CardReader.StopPoll();
        }

        private void CardReader_OnReaderStatusChange(string reader, string status, string atr)
        {
            // A null ATR leaves out the ATR part, for example "Reader B: Unpowered".
            AddLine(reader + ": " + status + (atr == null ? "" : ", ATR " + atr));
        }

        private void CardReader_OnCardChange(Card.Card card)
        {
            // A null card stands for a removal.
            AddLine(card == null ? "Card removed" : "Card connected on " + card.Reader.Name);
        }

        private void CardReader_OnError(Exception e)
        {
            AddLine("Error: " + e.Message);
        }

        private void AddLine(string line)
        {
            // When the call returns true, it has queued AddLine again with the same line, and this
            // call adds nothing. Otherwise the line is added here directly.
            if (!this.BeginInvokeIfRequired(new Action<string>(AddLine), line))
                lstEvents.Items.Add(line);
        }
    }
}
