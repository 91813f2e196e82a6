/*
 * Bill validator simulated on a SimDevice. Bill states live in its Values list, and each
 * PollValidator reports at most one event. With escrow enabled, an accepted bill is reported first
 * as in escrow and again as stacked once RouteBill sends it to the stack. The recycler properties
 * are fixed values, and EmergencyStop, ClearCounts and RequestStore only log, whereas the library
 * asks the device.
 */
namespace whCcTalkCommunication
{
    public struct whValBillStatus
    {
        /// <summary>True when the bill is enabled.</summary>
        public bool Inhibit;
    }

    public enum whValPollEvent { ccTalkValEventNone, ccTalkValEventBillStacked, ccTalkValEventInhibited, ccTalkValEventInhibitForced }

    /// <summary>
    /// Where the bill of a poll event is: InEscrow waits for RouteBill; Escrowed has left the escrow
    /// into the stacker.
    /// </summary>
    public enum whValBillPosition { ccTalkValBillInEscrow, ccTalkValBillEscrowed, ccTalkValBillDispensing, ccTalkValBillDispensed, ccTalkValBillReturned }

    public enum whValBillRoute { ccTalkValBillToStack, ccTalkValBillToEscrow }

    public enum whBillRecyclerType { ccTalkRecyclerNone, ccTalkRecyclerMAS }

    public enum whAFDOperatingMode { afdNormal }

    public struct whValPollResponse
    {
        public whValPollEvent Status;
        public int BillIndex;
        public whValBillPosition BillPosition;
    }

    /// <summary>
    /// A bill validator: "values" are its bills. With escrow enabled an inserted bill waits in the
    /// escrow until RouteBill sends it to the stacker.
    /// </summary>
    public class whValidatorComm : whCcTalkComm
    {
        private const string Escrow = "escrow", Routed = "routed";

        public bool MasterInhibit
        {
            get { return Device != null && Device.MasterInhibit; }
            set
            {
                if (Command("SetMasterInhibit", value))
                    Device.MasterInhibit = value;
            }
        }

        public bool EscrowEnabled
        {
            get { return Device != null && Device.State.ContainsKey("escrowEnabled") && (bool)Device.State["escrowEnabled"]; }
            set
            {
                if (Command("SetEscrowEnabled", value))
                    Device.State["escrowEnabled"] = value;
            }
        }

        public bool RecyclerEnabled
        {
            set { Command("SetRecyclerEnabled", value); }
        }

        public bool ButtonsEnabled
        {
            set { Command("SetButtonsEnabled", value); }
        }

        public bool RecyclerSupported { get { return false; } }
        public bool RecyclerConnected { get { return false; } }
        public whBillRecyclerType RecyclerType { get { return whBillRecyclerType.ccTalkRecyclerNone; } }
        public whAFDOperatingMode AFDOperatingMode { get { return whAFDOperatingMode.afdNormal; } }

        public void GetBillValues(ref whBillValue[] values)
        {
            Command("GetBillValues");
            for (int i = 0; i < values.Length; i++)
            {
                SimValue v = Device != null && i < Device.Values.Count ? Device.Values[i] : new SimValue();
                values[i].Value = v.Value;
                values[i].ID = v.ID;
                values[i].Decimals = v.Decimals;
            }
        }

        public void GetBillStates(ref whValBillStatus[] states)
        {
            if (Command("GetBillStates"))
                for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
                    states[i].Inhibit = Device.Values[i].Enabled;
        }

        public void SetBillInhibit(whValBillStatus[] states)
        {
            if (Command("SetBillInhibit"))
                for (int i = 0; i < states.Length && i < Device.Values.Count; i++)
                    Device.Values[i].Enabled = states[i].Inhibit;
        }

        public void RouteBill(whValBillRoute route)
        {
            if (Command("RouteBill", route) && route == whValBillRoute.ccTalkValBillToStack && Device.State.ContainsKey(Escrow))
                Device.State[Routed] = true;
        }

        /// <summary>
        /// Reports a routed escrow bill as stacked; else takes the next inserted bill, into the escrow
        /// when escrow is enabled, or refuses it when the validator does not take it.
        /// </summary>
        public void PollValidator(ref whValPollResponse[] responses, ref int count)
        {
            count = 0;
            if (!Command("PollValidator"))
                return;
            lock (Device)
            {
                if (Device.State.ContainsKey(Escrow))
                {
                    if (!Device.State.ContainsKey(Routed))
                        return;
                    responses[0].BillIndex = (int)Device.State[Escrow];
                    responses[0].Status = whValPollEvent.ccTalkValEventBillStacked;
                    responses[0].BillPosition = whValBillPosition.ccTalkValBillEscrowed;
                    Device.State.Remove(Escrow);
                    Device.State.Remove(Routed);
                    count = 1;
                    return;
                }
                int bill = Device.NextInsert();
                if (bill < 0)
                    return;
                responses[0].BillIndex = bill;
                count = 1;
                if (!Device.Accepts(bill))
                {
                    responses[0].Status = Device.MasterInhibit ? whValPollEvent.ccTalkValEventInhibitForced : whValPollEvent.ccTalkValEventInhibited;
                }
                else
                {
                    responses[0].Status = whValPollEvent.ccTalkValEventBillStacked;
                    if (EscrowEnabled)
                    {
                        responses[0].BillPosition = whValBillPosition.ccTalkValBillInEscrow;
                        Device.State[Escrow] = bill;
                    }
                    else
                    {
                        responses[0].BillPosition = whValBillPosition.ccTalkValBillEscrowed;
                    }
                }
                SimDevice.Log("port {0} address {1}: bill {2} {3} {4}", Port, Address, bill, responses[0].Status, responses[0].BillPosition);
            }
        }

        public void EmergencyStop(ref int count)
        {
            Command("EmergencyStop");
            count = 0;
        }

        public void ClearCounts()
        {
            Command("ClearCounts");
        }

        public void RequestStore()
        {
            Command("RequestStore");
        }
    }
}
