/*
 * Builds a form, calls all eight event handlers on its environment (the human-detection one once
 * with 1 and once with 0), and checks that the list box holds one formatted entry per call, in
 * call order.
 */
using CSHumanDetect;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Form1Tests
{
    [TestMethod]
    public void EveryEventIsListed()
    {
        var env = new Form1().env;
        env.On_RecvRinging(0);
        env.On_RecvDialing(0, "100", "200");
        env.On_RecvConnected(0);
        env.On_RecvIdle(0, 486, "Busy");
        env.On_DetectHumanVoiceDone(0, 1);
        env.On_DetectHumanVoiceDone(0, 0);
        env.On_RecvRegStatus(1, 1, 3600);
        env.On_VoiceActivityDetected(0, 1, 1, 30, 0);
        env.On_RecvToneDetected(0, 440);
        // The voice entry has only four numbers because its last argument is not logged.
        CollectionAssert.AreEqual(new[] { "ringing 0", "dialing 0 100 200", "connected 0", "idle 0 486 Busy", "human 0",
            "no human 0", "registration 1 1 3600", "voice 0 1 1 30", "tone 0 440" }, env.mainForm.lbEvents.Items);
    }
}
