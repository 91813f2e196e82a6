using whCcTalkCommunication;
namespace CcTalkDevices
{

    ///<summary>
    ///This delegate gets poll event data
    ///</summary>
    ///<param name="resp">The responses of poll event</param>
    public delegate bool whCoinNotification(whSelPollResponse resp);
}
