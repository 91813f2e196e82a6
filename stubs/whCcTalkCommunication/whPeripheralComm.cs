// Stand-in for the dongle (peripheral device) of the ccTalk device library, written from PeripheralForm.
//
// Fields of its device object: "features" (whDongleFeatures names, e.g. "SupportsIOControl, SupportsDispenser"),
// "ioPortUsage" (whDongleIOPortUsage), "dispenserType" (whDispenserType), "cards" (cards in the dispenser),
// "switches" (the 8 switch inputs), "escrowSwitch" (true = closed), "pinDetected" (one entry per poll of the
// peripheral state, repeated from the start when used up), "motorRejectMs" (length of a motor reject cycle).
using System;
using System.Collections.Generic;

namespace whCcTalkCommunication
{
    /// <summary>What a dongle offers.</summary>
    [Flags]
    public enum whDongleFeatures { None = 0, SupportsIOControl = 1, SupportsDispenser = 2 }

    /// <summary>What the dongle's I/O port is wired to.</summary>
    public enum whDongleIOPortUsage { NotUsed, SwitchesAndLamps, CardDispenser }

    /// <summary>The kind of dispenser behind the dongle.</summary>
    public enum whDispenserType { NoDispenser, CardDispenser }

    /// <summary>An LED's state, in the order of the form's combo items (Off, On, Flash).</summary>
    public enum whLEDStatus { StateOff, StateOn, StateFlashOn }

    /// <summary>A relay's state, in the order of the form's combo items (Off, On).</summary>
    public enum whRelayStatus { StateOff, StateOn }

    /// <summary>The anti-pin flap: open or not, and whether a pin (a coin on a string) is detected.</summary>
    [Flags]
    public enum whAntiPinStatus { antiPinClosed = 0, antiPinOpen = 1, antiPinDetected = 2 }

    /// <summary>The card dispenser's state.</summary>
    [Flags]
    public enum whDispenserFlags { Idle = 0, Busy = 1, Empty = 2 }

    /// <summary>The polled state of the dongle.</summary>
    public struct whPeripheralStatus
    {
        public whAntiPinStatus AntiPinStatus;
        public whAntiPinSetting AntiPinSetup;
        public whEscrowState EscrowFlaps;
        public bool EscrowSwitch;
        public bool MotorRejectSwitch;

        /// <summary>A status at rest: flaps idle, switches open.</summary>
        public whPeripheralStatus(bool atRest)
        {
            AntiPinStatus = whAntiPinStatus.antiPinClosed;
            AntiPinSetup = whAntiPinSetting.DISABLE;
            EscrowFlaps = whEscrowState.EscrowIdle;
            EscrowSwitch = false;
            MotorRejectSwitch = false;
        }
    }

    /// <summary>The polled state of the card dispenser.</summary>
    public struct whDispenserStatus
    {
        public whDispenserFlags Flags;
        public int Remaining;

        /// <summary>A status at rest: idle, no cards counted.</summary>
        public whDispenserStatus(bool atRest)
        {
            Flags = whDispenserFlags.Idle;
            Remaining = 0;
        }
    }

    /// <summary>What the dongle's commands have set; shared by every comm object on its port and address.</summary>
    internal class SimPeripheralState
    {
        public whAntiPinSetting AntiPin = whAntiPinSetting.DISABLE;
        public whEscrowState Escrow = whEscrowState.EscrowIdle;
        public DateTime EscrowUntil;
        public DateTime MotorRejectUntil;
        public int Polls;
        public int Cards;
        public int CardsToPay;
        public whLEDStatus[] Leds = new whLEDStatus[8];
        public int[] FlashOn = new int[8];
        public int[] FlashOff = new int[8];
        public whRelayStatus[] Relays = new whRelayStatus[8];
    }

    /// <summary>A dongle: anti-pin, escrow flaps, motor reject, 8 switches, 8 LEDs, a relay and a card dispenser.</summary>
    public class whPeripheralComm : whCcTalkComm
    {
        /// <summary>The dongle's state, or null while the port is closed.</summary>
        internal SimPeripheralState State
        {
            get
            {
                if (Device == null)
                    return null;
                object st;
                if (!Device.State.TryGetValue("peripheral", out st))
                {
                    st = new SimPeripheralState { Cards = Device.Get("cards", 0) };
                    Device.State["peripheral"] = st;
                }
                return (SimPeripheralState)st;
            }
        }

        public whDongleFeatures Features
        {
            get { return Command("GetFeatures") ? Device.Get("features", whDongleFeatures.None) : whDongleFeatures.None; }
        }

        public whDongleIOPortUsage IOPortUsage
        {
            get { return Command("GetIOPortUsage") ? Device.Get("ioPortUsage", whDongleIOPortUsage.NotUsed) : whDongleIOPortUsage.NotUsed; }
        }

        public whDispenserType DispenserType
        {
            get { return Command("GetDispenserType") ? Device.Get("dispenserType", whDispenserType.NoDispenser) : whDispenserType.NoDispenser; }
        }

        /// <summary>Whether the open dongle has a dispenser (known to the library, no command sent).</summary>
        public bool DispenserSupported
        {
            get { return Device != null && (Device.Get("features", whDongleFeatures.None) & whDongleFeatures.SupportsDispenser) != 0; }
        }

        public void SetupAntiPin(whAntiPinSetting setting)
        {
            if (Command("SetupAntiPin", setting))
                State.AntiPin = setting;
        }

        /// <summary>Opens the escrow flaps to collect or return; time is in tenths of a second.</summary>
        public void SetupEscrow(whEscrowState state, int time)
        {
            if (!Command("SetupEscrow", state, time))
                return;
            State.Escrow = state;
            State.EscrowUntil = DateTime.Now.AddMilliseconds(time * 100);
        }

        /// <summary>Starts a motor reject cycle; its switch is closed while the cycle runs.</summary>
        public void StartMotorReject()
        {
            if (Command("StartMotorReject"))
                State.MotorRejectUntil = DateTime.Now.AddMilliseconds(Device.Get("motorRejectMs", 1000));
        }

        public void GetPeripheralState(ref whPeripheralStatus status)
        {
            if (!Command("GetPeripheralState"))
                return;
            SimPeripheralState st = State;
            bool[] pins = Device.Get("pinDetected", new bool[0]);
            bool pin = pins.Length > 0 && pins[st.Polls++ % pins.Length];
            bool open = st.AntiPin == whAntiPinSetting.pinOpen || (st.AntiPin == whAntiPinSetting.pinOpenAuto && pin);
            if (st.Escrow != whEscrowState.EscrowIdle && DateTime.Now >= st.EscrowUntil)
                st.Escrow = whEscrowState.EscrowIdle;

            status.AntiPinStatus = (open ? whAntiPinStatus.antiPinOpen : whAntiPinStatus.antiPinClosed)
                | (pin ? whAntiPinStatus.antiPinDetected : whAntiPinStatus.antiPinClosed);
            status.AntiPinSetup = st.AntiPin;
            status.EscrowFlaps = st.Escrow;
            status.EscrowSwitch = Device.Get("escrowSwitch", false);
            status.MotorRejectSwitch = DateTime.Now < st.MotorRejectUntil;
        }

        /// <summary>Reads the 8 switch inputs into a new array.</summary>
        public whCcTalkErrors GetSwitches(ref bool[] switches)
        {
            if (Command("GetSwitches"))
            {
                switches = new bool[8];
                bool[] set = Device.Get("switches", new bool[0]);
                Array.Copy(set, switches, Math.Min(set.Length, 8));
            }
            return LastError;
        }

        /// <summary>Sets an LED with one time for both flash phases.</summary>
        public void SetLEDState(int led, whLEDStatus state, int flashTime)
        {
            SetLEDState(led, state, flashTime, flashTime);
        }

        /// <summary>Sets an LED (0 to 7); the flash times in ms count only for StateFlashOn.</summary>
        public void SetLEDState(int led, whLEDStatus state, int flashOn, int flashOff)
        {
            if (!Command("SetLEDState", led, state, flashOn, flashOff))
                return;
            if (led < 0 || led > 7 || !Enum.IsDefined(typeof(whLEDStatus), state))
            {
                Fail(whCcTalkErrors.ccParamError);
                return;
            }
            State.Leds[led] = state;
            State.FlashOn[led] = flashOn;
            State.FlashOff[led] = flashOff;
        }

        public void SetRelayState(int relay, whRelayStatus state)
        {
            if (!Command("SetRelayState", relay, state))
                return;
            if (relay < 0 || relay > 7 || !Enum.IsDefined(typeof(whRelayStatus), state))
                Fail(whCcTalkErrors.ccParamError);
            else
                State.Relays[relay] = state;
        }

        /// <summary>Starts paying out cards; each dispenser poll hands out one.</summary>
        public void PayoutCards(int count)
        {
            if (!Command("PayoutCards", count))
                return;
            if (!DispenserSupported)
                Fail(whCcTalkErrors.ccUnsupported);
            else
                State.CardsToPay += count;
        }

        public void StopPayout()
        {
            if (Command("StopPayout"))
                State.CardsToPay = 0;
        }

        /// <summary>Hands out the next card of a payout; Empty once no card is left, which ends the payout.</summary>
        public void GetDispenserState(ref whDispenserStatus status)
        {
            if (!Command("GetDispenserState"))
                return;
            SimPeripheralState st = State;
            if (st.CardsToPay > 0 && st.Cards > 0)
            {
                st.Cards--;
                st.CardsToPay--;
            }
            if (st.Cards == 0)
                st.CardsToPay = 0;
            status.Flags = (st.CardsToPay > 0 ? whDispenserFlags.Busy : whDispenserFlags.Idle)
                | (st.Cards == 0 ? whDispenserFlags.Empty : whDispenserFlags.Idle);
            status.Remaining = st.Cards;
        }
    }
}
