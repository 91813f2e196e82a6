// Stand-in for the serial bill dispenser (CDM) of the ccTalk device library (see Simulator.cs).
//
// Fields of the bill dispenser in the devices file:
//   "cassettes": [ { "notes": 20, "length": 75, "thickness": 0.08 }, ... ]   up to 3 cassettes,
//       the notes each holds and their size (mm); a missing cassette is not ready.
//   "path": [ 0, 1 ]   notes left in the transport, by the cassette they came from.
// The currency setting starts at each cassette's note size. A picked note whose size is off its
// cassette's setting by more than LengthTolerance or ThicknessTolerance goes to the reject bin.
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace whCcTalkCommunication
{
    /// <summary>The outcome of a dispense, a purge or a currency setting.</summary>
    public enum whCDMDispenseErrors
    {
        ccCDMDispenseSuccessful,
        /// <summary>A cassette held fewer notes than asked for.</summary>
        ccCDMNotEnoughNotes,
        /// <summary>Notes were rejected as they did not fit the currency setting.</summary>
        ccCDMNotesRejected
    }

    /// <summary>The dispenser's status flags.</summary>
    [Flags]
    public enum whCDMStatusFlags
    {
        None = 0,
        /// <summary>Notes are left in the transport.</summary>
        NotesInPath = 1,
        /// <summary>The reject bin holds notes.</summary>
        RejectBinNotEmpty = 2
    }

    /// <summary>The notes of a dispense, per cassette.</summary>
    public struct whCDMCassettesStatus
    {
        public int[] Picked;
        public int[] Ejected;
        public int[] Rejected;
        public bool[] Ready;
        public whCDMDispenseErrors ErrorCode;

        public whCDMCassettesStatus(bool init)
        {
            Picked = new int[3];
            Ejected = new int[3];
            Rejected = new int[3];
            Ready = new bool[3];
            ErrorCode = whCDMDispenseErrors.ccCDMDispenseSuccessful;
        }
    }

    /// <summary>The answer to a status request.</summary>
    public struct whCDMStatusData
    {
        public whCDMStatusFlags Flags;
        /// <summary>The last dispense, with each cassette's readiness now.</summary>
        public whCDMCassettesStatus LastCassettesStatus;
        /// <summary>The mean size (mm) of the notes picked by the last dispense.</summary>
        public double AverageThickness;
        public double AverageLength;

        public whCDMStatusData(bool init)
        {
            Flags = whCDMStatusFlags.None;
            LastCassettesStatus = new whCDMCassettesStatus(init);
            AverageThickness = 0;
            AverageLength = 0;
        }
    }

    /// <summary>Communication with a serial bill dispenser.</summary>
    public class whSerialBillDispenserComm : whCcTalkComm
    {
        public const double LengthTolerance = 2.0;
        public const double ThicknessTolerance = 0.02;

        /// <summary>The cassettes, transport and counts of one simulated dispenser.</summary>
        internal class DispenserState
        {
            public readonly bool[] Present = new bool[3];
            public readonly int[] Notes = new int[3];
            public readonly double[] Length = new double[3];
            public readonly double[] Thickness = new double[3];
            public readonly double[] SetLength = new double[3];
            public readonly double[] SetThickness = new double[3];
            public readonly List<int> Path = new List<int>();
            public whCDMCassettesStatus Last = new whCDMCassettesStatus(true);
            public double LastThickness;
            public double LastLength;
            public int RejectBin;

            public DispenserState(SimDevice d)
            {
                JArray cassettes = d.Data["cassettes"] as JArray;
                for (int i = 0; cassettes != null && i < cassettes.Count && i < 3; i++)
                {
                    JObject c = cassettes[i] as JObject;
                    if (c == null)
                        continue;
                    Present[i] = true;
                    Notes[i] = (int?)c["notes"] ?? 0;
                    SetLength[i] = Length[i] = (double?)c["length"] ?? 0;
                    SetThickness[i] = Thickness[i] = (double?)c["thickness"] ?? 0;
                }
                JArray path = d.Data["path"] as JArray;
                if (path != null)
                    foreach (JToken t in path)
                        Path.Add((int)t);
            }

            /// <summary>Whether a note of this cassette fits its currency setting.</summary>
            public bool Fits(int i)
            {
                return Math.Abs(Length[i] - SetLength[i]) <= LengthTolerance
                    && Math.Abs(Thickness[i] - SetThickness[i]) <= ThicknessTolerance;
            }
        }

        /// <summary>The open dispenser's state, read from the devices file on first use.</summary>
        internal DispenserState State
        {
            get
            {
                lock (Device.State)
                {
                    object s;
                    if (!Device.State.TryGetValue("billDispenser", out s))
                        Device.State["billDispenser"] = s = new DispenserState(Device);
                    return (DispenserState)s;
                }
            }
        }

        /// <summary>Sets the note length and thickness (mm) each cassette's notes are checked against.</summary>
        public whCcTalkErrors SetupCurrency(double[] length, double[] thickness, ref whCDMDispenseErrors error)
        {
            if (!Command("SetupCurrency", string.Join(" ", length), string.Join(" ", thickness)))
                return LastError;
            for (int i = 0; i < 3; i++)
                if (length[i] <= 0 || thickness[i] <= 0)
                {
                    Fail(whCcTalkErrors.ccParamError);
                    return LastError;
                }
            DispenserState s = State;
            lock (s)
                for (int i = 0; i < 3; i++)
                {
                    s.SetLength[i] = length[i];
                    s.SetThickness[i] = thickness[i];
                }
            error = whCDMDispenseErrors.ccCDMDispenseSuccessful;
            return LastError;
        }

        /// <summary>
        /// Pays out the asked notes of each cassette; a cassette pays no more than it holds.
        /// Notes that do not fit the currency setting go to the reject bin.
        /// </summary>
        public void Dispense(int[] quantities, ref whCDMCassettesStatus status)
        {
            if (Command("Dispense", string.Join(" ", quantities)))
                Pick(quantities, ref status, false);
        }

        /// <summary>Picks the asked notes as Dispense does, but every one goes to the reject bin.</summary>
        public void TestDispense(int[] quantities, ref whCDMCassettesStatus status)
        {
            if (Command("TestDispense", string.Join(" ", quantities)))
                Pick(quantities, ref status, true);
        }

        private void Pick(int[] quantities, ref whCDMCassettesStatus status, bool test)
        {
            DispenserState s = State;
            lock (s)
            {
                whCDMCassettesStatus r = new whCDMCassettesStatus(true);
                double length = 0, thickness = 0;
                for (int i = 0; i < 3; i++)
                {
                    int asked = i < quantities.Length ? quantities[i] : 0;
                    r.Picked[i] = Math.Min(asked, s.Present[i] ? s.Notes[i] : 0);
                    s.Notes[i] -= r.Picked[i];
                    if (r.Picked[i] < asked)
                        r.ErrorCode = whCDMDispenseErrors.ccCDMNotEnoughNotes;
                    if (test || !s.Fits(i))
                        r.Rejected[i] = r.Picked[i];
                    else
                        r.Ejected[i] = r.Picked[i];
                    if (!test && r.Rejected[i] > 0 && r.ErrorCode == whCDMDispenseErrors.ccCDMDispenseSuccessful)
                        r.ErrorCode = whCDMDispenseErrors.ccCDMNotesRejected;
                    s.RejectBin += r.Rejected[i];
                    length += r.Picked[i] * s.Length[i];
                    thickness += r.Picked[i] * s.Thickness[i];
                }
                int picked = r.Picked[0] + r.Picked[1] + r.Picked[2];
                s.LastLength = picked > 0 ? length / picked : 0;
                s.LastThickness = picked > 0 ? thickness / picked : 0;
                s.Last = r;
                Copy(r, ref status);
            }
        }

        /// <summary>Moves the notes left in the transport out: those that fit are ejected, the others rejected.</summary>
        public void Purge(ref int ejected, ref int rejected, ref whCDMDispenseErrors error)
        {
            if (Command("Purge"))
                Empty(ref ejected, ref rejected, ref error);
        }

        /// <summary>Purges as Purge does, then empties the reject bin and clears the last dispense.</summary>
        public void PurgeClear(ref int ejected, ref int rejected, ref whCDMDispenseErrors error)
        {
            if (!Command("PurgeClear"))
                return;
            Empty(ref ejected, ref rejected, ref error);
            DispenserState s = State;
            lock (s)
            {
                s.RejectBin = 0;
                s.Last = new whCDMCassettesStatus(true);
                s.LastLength = 0;
                s.LastThickness = 0;
            }
        }

        private void Empty(ref int ejected, ref int rejected, ref whCDMDispenseErrors error)
        {
            DispenserState s = State;
            lock (s)
            {
                ejected = 0;
                rejected = 0;
                foreach (int i in s.Path)
                    if (i >= 0 && i < 3 && s.Fits(i))
                        ejected++;
                    else
                        rejected++;
                s.Path.Clear();
                s.RejectBin += rejected;
                error = rejected > 0 ? whCDMDispenseErrors.ccCDMNotesRejected : whCDMDispenseErrors.ccCDMDispenseSuccessful;
            }
        }

        /// <summary>Tells the flags, each cassette's readiness, the last dispense and its notes' mean size.</summary>
        public void GetStatus(ref whCDMStatusData status)
        {
            if (!Command("GetStatus"))
                return;
            DispenserState s = State;
            lock (s)
            {
                status.Flags = (s.Path.Count > 0 ? whCDMStatusFlags.NotesInPath : whCDMStatusFlags.None)
                    | (s.RejectBin > 0 ? whCDMStatusFlags.RejectBinNotEmpty : whCDMStatusFlags.None);
                Copy(s.Last, ref status.LastCassettesStatus);
                for (int i = 0; i < 3; i++)
                    status.LastCassettesStatus.Ready[i] = s.Present[i] && s.Notes[i] > 0;
                status.AverageLength = s.LastLength;
                status.AverageThickness = s.LastThickness;
            }
        }

        private static void Copy(whCDMCassettesStatus from, ref whCDMCassettesStatus to)
        {
            if (to.Picked == null)
                to = new whCDMCassettesStatus(true);
            for (int i = 0; i < 3; i++)
            {
                to.Picked[i] = from.Picked[i];
                to.Ejected[i] = from.Ejected[i];
                to.Rejected[i] = from.Rejected[i];
            }
            to.ErrorCode = from.ErrorCode;
        }
    }
}
