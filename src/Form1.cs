/*
 * Shows telephony events as lines of text in a Windows Forms window. The constructor fills the
 * form with a list box, creates an environment object that points back at this form, and starts
 * it. Each public On_ handler turns its arguments into one list entry through Log, so entries
 * appear in the order the handlers are called.
 */
using System;
using System.Windows.Forms;
namespace CSHumanDetect
{
    public class Form1 : Form
    {
        public ListBox lbEvents = new ListBox { Dock = DockStyle.Fill };
        public MyGTAPIEnv env;

        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        public Form1()
        {
            Controls.Add(lbEvents);
            env = new MyGTAPIEnv { mainForm = this };
            env.Start();
        }

        /// <summary>
        /// Joins the values with single spaces using each value's ToString, so ("idle", 0, 486,
        /// "Busy") becomes "idle 0 486 Busy"; a null value becomes an empty piece.
        /// </summary>
        private void Log(params object[] values) { lbEvents.Items.Add(string.Join(" ", values)); }

        public void On_RecvRinging(int ch) { Log("ringing", ch); }
        public void On_RecvDialing(int ch, string sCaller, string sCallee) { Log("dialing", ch, sCaller, sCallee); }
        public void On_RecvConnected(int ch) { Log("connected", ch); }
        public void On_RecvIdle(int ch, int code, string desc) { Log("idle", ch, code, desc); }
        /// <summary>
        /// Only a result of 1 is logged as "human"; 0 or any other value gives "no human".
        /// </summary>
        public void On_DetectHumanVoiceDone(int ch, int result) { Log(result == 1 ? "human" : "no human", ch); }
        public void On_RecvRegStatus(int user_id, int status, int regtime) { Log("registration", user_id, status, regtime); }
        public void On_VoiceActivityDetected(int ch, int voice_dir, int voice_on, int level, uint reserved) { Log("voice", ch, voice_dir, voice_on, level); }
        public void On_RecvToneDetected(int ch, int freq) { Log("tone", ch, freq); }
    }
}
