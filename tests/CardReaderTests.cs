/*
 * Tests CardReader from scripted reader lines. Each test writes the lines to a temporary file and
 * points PCSC_READERS_FILE at it. It then polls until the last reported card is null and checks
 * the cards, status lines or errors seen. The events are static, so every handler added is removed
 * in a finally block, and polling is stopped even when the wait fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.sylavel.DesfireWrapper;
using com.sylavel.DesfireWrapper.Card;
using Xunit;

namespace Terminal.Tests
{
    public class CardReaderTests
    {
        private static void UseReaderFile(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            // The variable is process-wide and is not reset after the test.
            Environment.SetEnvironmentVariable("PCSC_READERS_FILE", file);
        }

        [Fact]
        public void TesterWindowShowsReadersAndACardComingAndGoing()
        {
            UseReaderFile("Reader A | empty", "Reader B | unpowered", "Reader A | pause 300",
                "Reader A | present | 3B 81 80 01 80 80", "Reader A | pause 300", "Reader A | empty");
            using (FormRunner<TestDesfireWrapper> runner = new FormRunner<TestDesfireWrapper>(() => new TestDesfireWrapper()))
            {
                // The list box is found by its control name and read through runner.Call.
                Func<string[]> lines = () => runner.Call(f => ((ListBox)f.Controls["lstEvents"]).Items.Cast<string>().ToArray());
                // Two removals are expected: one from the first empty state and one after the card
                // leaves.
                Wait.Until(() => lines().Count(l => l == "Card removed") == 2, "the card to leave");
                string[] shown = lines();
                // Reader B's line is checked apart from the rest, because its place among Reader
                // A's lines is not asserted.
                Assert.Contains("Reader B: Unpowered", shown);
                Assert.Equal(new[] { "Reader A: Empty", "Card removed", "Reader A: Present, ATR 3B 81 80 01 80 80",
                    "Card connected on Reader A", "Reader A: Empty", "Card removed" }, shown.Where(l => l != "Reader B: Unpowered"));
            }
        }

        private static List<Card> WatchCards(Action<Exception> onError, params string[] lines)
        {
            List<Card> cards = new List<Card>();
            CardChangeHandler onCard = c => { lock (cards) cards.Add(c); };
            CardExceptionHandler error = e => onError(e);
            CardReader.OnCardChange += onCard;
            CardReader.OnError += error;
            try
            {
                UseReaderFile(lines);
                CardReader.Poll();
                // The list is filled by the handler and read here, so both sides lock it. The wait
                // ends on the first null entry.
                Wait.Until(() => { lock (cards) return cards.Count > 0 && cards[cards.Count - 1] == null; }, "the last card to leave");
                return cards;
            }
            finally
            {
                CardReader.StopPoll();
                CardReader.OnCardChange -= onCard;
                CardReader.OnError -= error;
            }
        }

        [Fact]
        public void CardOnMuteOrInUseReaderIsNotOpened()
        {
            List<Card> cards = WatchCards(e => { }, "R | present mute | 3B 00", "R | present inuse | 3B 00",
                "R | present | 3B 01", "R | empty");
            // Only two entries are expected, the card from the plain present line and the null
            // from empty. The mute and in-use presents add nothing.
            Assert.Equal(2, cards.Count);
            Assert.Equal("R", cards[0].Reader.Name);
        }

        [Fact]
        public void CardLeavingReportsNullAndClosesItsSession()
        {
            List<Card> cards = WatchCards(e => { }, "R | present | 3B 01", "R | empty");
            Assert.Equal(2, cards.Count);
            // Once the card has left, its earlier session must report not connected.
            Assert.False(cards[0].Connected);
            Assert.Null(cards[1]);
        }

        [Fact]
        public void ExceptionInCallbackReachesOnError()
        {
            List<Exception> errors = new List<Exception>();
            // The test expects the throw on "Present" to reach OnError once, with no card reported
            // for that presence and only the removal's null recorded.
            CardReaderChangeHandler thrower = (r, s, a) => { if (s == "Present") throw new InvalidOperationException("boom"); };
            CardReader.OnReaderStatusChange += thrower;
            try
            {
                List<Card> cards = WatchCards(e => { lock (errors) errors.Add(e); }, "R | present | 3B 01", "R | empty");
                Assert.Single(cards);
                Assert.Equal("boom", Assert.Single(errors).Message);
            }
            finally
            {
                CardReader.OnReaderStatusChange -= thrower;
            }
        }
    }
}
