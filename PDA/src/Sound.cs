namespace PDA
{
    /// <summary>
    /// 提示音: plays a .wav file once, without waiting for it to end.
    /// </summary>
    public class Sound
    {
        private readonly string _fileName;

        public Sound(string fileName)
        {
            _fileName = fileName;
        }

        public void Play()
        {
            new System.Media.SoundPlayer(_fileName).Play();
        }
    }
}
