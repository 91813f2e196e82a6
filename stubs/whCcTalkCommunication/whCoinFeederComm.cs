// Stand-in for the coin feeder of the ccTalk device library (see Simulator.cs).
//
// Fields of a "dcFeeder" device in the devices file:
//   "coins": the coins in the feeder (default 100),
//   "cap": the cap's state at start, a whCapStatus name (default "Closed"),
//   "movePolls": the polls a forced move or a motor reject lasts (default 5).
// EjectCoins asks for coins; each poll pays out one of them while the feeder is not inhibited.
// A coin asked for when none is left sets the Empty error until the next EjectCoins.
using System;

namespace whCcTalkCommunication
{
    /// <summary>What the feeder's motor is doing.</summary>
    public enum whCoinFeederStatus { Idle, Ejecting, Forward, Reverse, MotorReject }

    [Flags]
    public enum whCoinFeederStatusFlags { None = 0, Inhibited = 1, SolenoidOn = 2, CoinsDue = 4 }

    [Flags]
    public enum whCoinFeederErrorFlags { None = 0, Empty = 1 }

    /// <summary>The cap's state after the last cap command.</summary>
    public enum whCapStatus { Open, Closed, Cleaned, InPosition }

    /// <summary>The cap commands, in the order of the window's cap command list.</summary>
    public enum whCapCommand { Open, Close, Clean, FindPosition, Reset }

    public enum whCoinFeederMove { Forward, Reverse }

    public enum whSolenoidSetting { Off, On }

    /// <summary>One poll of a coin feeder.</summary>
    public struct whCoinFeederPollStatus
    {
        public whCoinFeederStatus Status;
        public whCoinFeederStatusFlags StatusFlags;
        public whCoinFeederErrorFlags ErrorFlags;
        public whCapStatus CapStatus;
    }

    /// <summary>What the commands of one simulated feeder have set.</summary>
    internal class SimFeeder
    {
        public int Coins;
        /// <summary>Coins asked for and not paid out yet.</summary>
        public int Due;
        /// <summary>Coins paid out since the devices were loaded.</summary>
        public int Paid;
        public bool Empty;
        public bool Solenoid;
        public whCoinFeederStatus Motion;
        public int MotionPolls;
        public whCapStatus Cap;

        public static SimFeeder Of(SimDevice d)
        {
            lock (d)
            {
                object s;
                if (!d.State.TryGetValue("feeder", out s))
                {
                    s = new SimFeeder { Coins = d.Get("coins", 100), Cap = d.Get("cap", whCapStatus.Closed) };
                    d.State["feeder"] = s;
                }
                return (SimFeeder)s;
            }
        }
    }

    /// <summary>Communication with a coin feeder.</summary>
    public class whCoinFeederComm : whCcTalkComm
    {
        private SimFeeder Feeder { get { return SimFeeder.Of(Device); } }

        /// <summary>True while the feeder is disabled: it pays out no coins.</summary>
        public bool MasterInhibit
        {
            get { return Command("GetMasterInhibit") && Device.MasterInhibit; }
            set
            {
                if (Command("SetMasterInhibit", value))
                    Device.MasterInhibit = value;
            }
        }

        /// <summary>Asks for coins; refused while the feeder is inhibited.</summary>
        public void EjectCoins(int count)
        {
            if (!Command("EjectCoins", count))
                return;
            if (Device.MasterInhibit)
            {
                SimDevice.Log("port {0} address {1}: inhibited, no coins ejected", Port, Address);
                return;
            }
            Feeder.Due += count;
            Feeder.Empty = false;
        }

        /// <summary>Pays out one coin that is due, or tells of the move under way.</summary>
        public void PollFeeder(ref whCoinFeederPollStatus status)
        {
            status = new whCoinFeederPollStatus();
            if (!Command("PollFeeder"))
                return;
            SimFeeder f = Feeder;
            if (f.MotionPolls > 0)
            {
                status.Status = f.Motion;
                f.MotionPolls--;
            }
            else if (f.Due > 0 && !Device.MasterInhibit)
            {
                if (f.Coins > 0)
                {
                    f.Coins--;
                    f.Due--;
                    f.Paid++;
                    status.Status = whCoinFeederStatus.Ejecting;
                    SimDevice.Log("port {0} address {1}: coin paid out, {2} due, {3} left", Port, Address, f.Due, f.Coins);
                }
                else
                {
                    f.Due = 0;
                    f.Empty = true;
                }
            }
            if (Device.MasterInhibit)
                status.StatusFlags |= whCoinFeederStatusFlags.Inhibited;
            if (f.Solenoid)
                status.StatusFlags |= whCoinFeederStatusFlags.SolenoidOn;
            if (f.Due > 0)
                status.StatusFlags |= whCoinFeederStatusFlags.CoinsDue;
            status.ErrorFlags = f.Empty ? whCoinFeederErrorFlags.Empty : whCoinFeederErrorFlags.None;
            status.CapStatus = f.Cap;
        }

        public void StartMotorReject()
        {
            if (Command("StartMotorReject"))
                Move(whCoinFeederStatus.MotorReject);
        }

        public void ForcedMove(whCoinFeederMove move)
        {
            if (Command("ForcedMove", move))
                Move(move == whCoinFeederMove.Forward ? whCoinFeederStatus.Forward : whCoinFeederStatus.Reverse);
        }

        public void SetSolenoid(whSolenoidSetting setting)
        {
            if (Command("SetSolenoid", setting))
                Feeder.Solenoid = setting == whSolenoidSetting.On;
        }

        /// <summary>Carries out a cap command; Reset brings the cap back to closed.</summary>
        public void CapControl(whCapCommand command, ref whCapStatus status)
        {
            if (!Command("CapControl", command))
                return;
            switch (command)
            {
                case whCapCommand.Open: Feeder.Cap = whCapStatus.Open; break;
                case whCapCommand.Clean: Feeder.Cap = whCapStatus.Cleaned; break;
                case whCapCommand.FindPosition: Feeder.Cap = whCapStatus.InPosition; break;
                default: Feeder.Cap = whCapStatus.Closed; break;
            }
            status = Feeder.Cap;
        }

        private void Move(whCoinFeederStatus motion)
        {
            Feeder.Motion = motion;
            Feeder.MotionPolls = Device.Get("movePolls", 5);
        }
    }
}
