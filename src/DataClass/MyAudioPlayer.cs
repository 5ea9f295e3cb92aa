/*
 * Play returns at once and repeats the whole stream on a background thread; Stop ends both the
 * current pass and the loop.
 */
using System;
using System.IO;
using System.Media;
using System.Threading;

namespace DataClass
{
    // plays a WAV stream Looping times without blocking; stopped is raised on the caller's context when it ends
    public class MyAudioPlayer
    {
        private readonly SoundPlayer player;
        private volatile bool stopping;

        public int Looping = 1;

        public event Action stopped;

        public MyAudioPlayer(Stream wav)
        {
            player = new SoundPlayer(wav);
        }

        public void Play()
        {
            var context = SynchronizationContext.Current;
            new Thread(() =>
            {
                // The flag is checked before each pass, so a Looping of 0 or less plays nothing.
                for (var i = 0; i < Looping && !stopping; i++)
                {
                    player.PlaySync();
                }

                context.Post(state => stopped?.Invoke(), null);
            }) {IsBackground = true}.Start();
        }

        public void Stop()
        {
            // The flag is set before the player is stopped, so the loop ends when PlaySync returns
            // instead of starting another pass.
            stopping = true;
            player.Stop();
        }
    }
}
