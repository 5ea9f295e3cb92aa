// Stand-in for the cloud speech service and its SDK (Microsoft.CognitiveServices.Speech), which no registry serves.
// It hands the SSML's text, language and prosody (rate and pitch as relative changes) to Debian's espeak-ng and returns
// the RIFF WAV it writes, raising Synthesizing with the audio as it comes. It cancels, with the error in ErrorDetails,
// where the service would refuse: SSML that does not parse, an empty key or region, or espeak-ng failing.
// The background audio is not mixed in.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioConfig
    {
    }
}

namespace Microsoft.CognitiveServices.Speech
{
    /// <summary>
    /// This stub has only these two reasons. The SDK's enum has more, including SynthesizingAudio.
    /// </summary>
    public enum ResultReason
    {
        SynthesizingAudioCompleted,
        Canceled
    }

    public class SpeechConfig
    {
        internal string Key;
        internal string Region;

        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechConfig { Key = subscriptionKey, Region = region };
        }
    }

    public class SpeechSynthesisResult : IDisposable
    {
        internal string ErrorDetails;
        public ResultReason Reason { get; internal set; }
        public byte[] AudioData { get; internal set; }

        // holds no native handle here: espeak-ng's process is closed when it has spoken
        public void Dispose()
        {
        }
    }

    public class SpeechSynthesisEventArgs : EventArgs
    {
        public SpeechSynthesisResult Result { get; internal set; }
    }

    public class SpeechSynthesisCancellationDetails
    {
        public string ErrorDetails { get; private set; }

        public static SpeechSynthesisCancellationDetails FromResult(SpeechSynthesisResult result)
        {
            return new SpeechSynthesisCancellationDetails { ErrorDetails = result.ErrorDetails };
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private readonly SpeechConfig config;

        public event EventHandler<SpeechSynthesisEventArgs> Synthesizing;

        /// <summary>
        /// This stub ignores the audio config. In the SDK, the audio config chooses where the
        /// speech is played or written.
        /// </summary>
        public SpeechSynthesizer(SpeechConfig speechConfig, AudioConfig audioConfig)
        {
            config = speechConfig;
        }

        public Task<SpeechSynthesisResult> SpeakSsmlAsync(string ssml)
        {
            return Task.Run(() => Speak(ssml));
        }

        /// <summary>
        /// Does nothing in this stub, whereas the SDK's synthesizer releases its native resources
        /// here.
        /// </summary>
        public void Dispose()
        {
        }

        private static SpeechSynthesisResult Canceled(string error)
        {
            return new SpeechSynthesisResult { Reason = ResultReason.Canceled, ErrorDetails = error };
        }

        // "-20%" -> -20
        private static decimal Percent(XmlElement prosody, string name)
        {
            var value = prosody.GetAttribute(name).TrimEnd('%');
            return value.Length == 0 ? 0 : decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        private SpeechSynthesisResult Speak(string ssml)
        {
            if (string.IsNullOrEmpty(config.Key) || string.IsNullOrEmpty(config.Region))
                return Canceled("Error code: 401. Authentication error: the subscription key or region is empty.");
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(ssml);
            }
            catch (XmlException ex)
            {
                return Canceled("Error code: 1007. SSML parsing error: " + ex.Message);
            }

            var prosody = (XmlElement)doc.GetElementsByTagName("prosody", "http://www.w3.org/2001/10/synthesis")[0];
            var speed = (int)(175 * (100 + Percent(prosody, "rate")) / 100);
            var pitch = (int)Math.Min(99, 50 * (100 + Percent(prosody, "pitch")) / 100);
            var info = new ProcessStartInfo("espeak-ng",
                string.Format("-m --stdout -v \"{0}\" -s {1} -p {2}", doc.DocumentElement.GetAttribute("xml:lang"), speed, pitch))
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
            };
            try
            {
                return Run(Process.Start(info), prosody);
            }
            catch (Win32Exception ex)
            {
                return Canceled("espeak-ng failed: " + ex.Message);
            }
        }

        private SpeechSynthesisResult Run(Process espeak, XmlElement prosody)
        {
            using (espeak)
            {
                var text = Encoding.UTF8.GetBytes("<speak>" + prosody.InnerXml + "</speak>");
                espeak.StandardInput.BaseStream.Write(text, 0, text.Length);
                espeak.StandardInput.Close();
                var error = espeak.StandardError.ReadToEndAsync();
                var audio = new MemoryStream();
                var buffer = new byte[16384];
                int count;
                while ((count = espeak.StandardOutput.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    audio.Write(buffer, 0, count);
                    var chunk = new byte[count];
                    Array.Copy(buffer, chunk, count);
                    // This stub leaves each chunk's Reason at its default,
                    // SynthesizingAudioCompleted. The SDK reports SynthesizingAudio for these
                    // partial results.
                    Synthesizing?.Invoke(this, new SpeechSynthesisEventArgs { Result = new SpeechSynthesisResult { AudioData = chunk } });
                }

                espeak.WaitForExit();
                var wav = audio.ToArray();
                if (espeak.ExitCode != 0 || wav.Length < 44)
                    return Canceled("espeak-ng failed: " + error.Result);
                // espeak-ng streams with the sizes unknown: write them into the RIFF and data headers
                BitConverter.GetBytes(wav.Length - 8).CopyTo(wav, 4);
                BitConverter.GetBytes(wav.Length - 44).CopyTo(wav, 40);
                return new SpeechSynthesisResult { Reason = ResultReason.SynthesizingAudioCompleted, AudioData = wav };
            }
        }
    }
}
