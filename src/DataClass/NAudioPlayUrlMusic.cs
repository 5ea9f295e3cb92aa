/*
 * Downloads an MP3, decodes it into an in-memory WAV, and plays it with SoundPlayer on a
 * background thread. Meanwhile the calling thread waits for the first of three things: playback
 * ending, a signal on stop, or the timeout. The button's caption changes through Invoke to 停止 for
 * the call and back to 播放 afterwards. waiting is true only while a call is in progress.
 */
using System;
using System.IO;
using System.Media;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NAudio.Utils;
using NAudio.Wave;
using NLayer;

namespace DataClass
{
    // plays an MP3 from the media server; the button reads 停止 while it plays
    public class NAudioPlayUrlMusic
    {
        public bool waiting;
        /// <summary>
        /// Another thread sets this to end playback early. Because it is an auto-reset event, one
        /// Set releases one wait and then clears itself.
        /// </summary>
        public EventWaitHandle stop = new AutoResetEvent(false);

        public void PlayMp3FromUrl(string url, int timeout, Control button)
        {
            // Clears any Set made before this call, so an old stop request cannot end the new
            // playback at once.
            stop.Reset();
            waiting = true;
            button.Invoke(new Action(() => button.Text = "停止"));
            try
            {
                using (var player = new SoundPlayer(Mp3ToWav(new WebClient().DownloadData(url))))
                {
                    var done = new ManualResetEvent(false);
                    new Thread(() =>
                    {
                        player.PlaySync();
                        done.Set();
                    }) {IsBackground = true}.Start();
                    // The timeout is in milliseconds. Stop then halts the sound whichever handle
                    // ended the wait.
                    WaitHandle.WaitAny(new WaitHandle[] {stop, done}, timeout);
                    player.Stop();
                }
            }
            catch (Exception ex)
            {
                // Download or decode errors are only written to the console. The finally block
                // still clears waiting and restores the caption.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                waiting = false;
                button.Invoke(new Action(() => button.Text = "播放"));
            }
        }

        // decodes the MP3 into a 16-bit WAV
        private static Stream Mp3ToWav(byte[] mp3)
        {
            var file = new MpegFile(new MemoryStream(mp3));
            var wav = new MemoryStream();
            // IgnoreDisposeStream stops the writer's dispose from closing wav, so it can be
            // rewound and returned. Disposing the writer fills in the header's sizes.
            // WaveFormat(rate, channels) is 16-bit PCM, and the float samples are converted to it.
            using (var writer = new WaveFileWriter(new IgnoreDisposeStream(wav), new WaveFormat(file.SampleRate, file.Channels)))
            {
                var samples = new float[4096];
                int count;
                while ((count = file.ReadSamples(samples, 0, samples.Length)) > 0)
                {
                    writer.WriteSamples(samples, 0, count);
                }
            }

            // Rewinds the stream so SoundPlayer reads the WAV from its header.
            wav.Position = 0;
            return wav;
        }
    }
}
