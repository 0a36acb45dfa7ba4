/*
 * Routes telephony events from the GTAPIEnv base class to the main form. Each override first runs
 * the base handler and then passes the same arguments, unchanged, to the same-named method on
 * mainForm. The base handler runs before the form sees an event. mainForm is the only state and
 * must be assigned before any event arrives, because every override dereferences it.
 */
using GTAPIASM;
namespace CSHumanDetect
{
    public class MyGTAPIEnv : GTAPIEnv
    {
        /// <summary>
        /// Every override forwards to this form, so it has to be set before the environment can
        /// raise events.
        /// </summary>
        public Form1 mainForm;

        public override void On_RecvRinging(int ch)
        {
            base.On_RecvRinging(ch);
            mainForm.On_RecvRinging(ch);
        }
        public override void On_RecvDialing(int ch, string sCaller, string sCallee)
        {
            base.On_RecvDialing(ch, sCaller, sCallee);
            mainForm.On_RecvDialing(ch, sCaller, sCallee);
        }
        public override void On_RecvConnected(int ch)
        {
            base.On_RecvConnected(ch);
            mainForm.On_RecvConnected(ch);
        }
        public override void On_RecvIdle(int ch, int code, string desc)
        {
            base.On_RecvIdle(ch, code, desc);
            mainForm.On_RecvIdle(ch, code, desc);
        }
        public override void On_DetectHumanVoiceDone(int ch, int result)
        {
            base.On_DetectHumanVoiceDone(ch, result);
            mainForm.On_DetectHumanVoiceDone(ch, result);
        }
        public override void On_RecvRegStatus(int user_id, int status, int regtime)
        {
            base.On_RecvRegStatus(user_id, status, regtime);
            mainForm.On_RecvRegStatus(user_id, status, regtime);
        }
        /// <summary>
        /// All five values, including reserved, pass through as received.
        /// </summary>
        public override void On_VoiceActivityDetected(int ch, int voice_dir, int voice_on, int level, uint reserved)
        {
            base.On_VoiceActivityDetected(ch, voice_dir, voice_on, level, reserved);
            mainForm.On_VoiceActivityDetected(ch, voice_dir, voice_on, level, reserved);
        }

        public override void On_RecvToneDetected(int ch, int freq)
        {
            base.On_RecvToneDetected(ch, freq);
            mainForm.On_RecvToneDetected(ch, freq);
        }
    }
}
