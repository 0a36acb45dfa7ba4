// Stand-in for the telephony SDK: Start() raises one event per line of standard input on the UI thread.
using System;
using System.Threading;
namespace GTAPIASM
{
    public class GTAPIEnv
    {
        public virtual void On_RecvRinging(int ch) { }
        public virtual void On_RecvDialing(int ch, string sCaller, string sCallee) { }
        public virtual void On_RecvConnected(int ch) { }
        public virtual void On_RecvIdle(int ch, int code, string desc) { }
        public virtual void On_DetectHumanVoiceDone(int ch, int result) { }
        public virtual void On_RecvRegStatus(int user_id, int status, int regtime) { }
        public virtual void On_VoiceActivityDetected(int ch, int voice_dir, int voice_on, int level, uint reserved) { }
        public virtual void On_RecvToneDetected(int ch, int freq) { }

        public void Start()
        {
            var context = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                for (string line; (line = Console.ReadLine()) != null;)
                {
                    var words = line.Split(' ');
                    var method = GetType().GetMethod("On_" + words[0]);
                    if (method != null)
                        context.Post(__ => method.Invoke(this, Array.ConvertAll(method.GetParameters(), p => Convert.ChangeType(words[p.Position + 1], p.ParameterType))), null);
                }
            });
        }
    }
}
