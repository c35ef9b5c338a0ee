// Stands in for Mono.Android's Android.Media (audio attributes of a notification channel's sound).
// Plain stand-in of the phone: no sound is played.
namespace Android.Media
{
    public class AudioAttributes : Java.Lang.Object
    {
    }

    // Added for part 007: the beeps (SoundPool) and the video player's callbacks.
    public enum Stream { VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }

    /// <summary>Loads sounds (their ids) and "plays" them: the stand-in keeps which sound played last and how often.</summary>
    public class SoundPool : Java.Lang.Object
    {
        int nextId;
        public SoundPool(int maxStreams, Stream streamType, int srcQuality) { }
        public int LastPlayed { get; private set; }
        public int PlayCount { get; private set; }
        public int Load(Android.Content.Context context, int resId, int priority) { return ++nextId; }
        public int Load(string path, int priority) { return ++nextId; }
        /// <summary>
        /// Returns a running count of all plays, not a per-play stream id; volume, priority, loop
        /// and rate are ignored and no sound is played.
        /// </summary>
        public int Play(int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate) { LastPlayed = soundID; PlayCount++; return PlayCount; }
        public void Stop(int streamID) { }
        public void Pause(int streamID) { }
        public bool Unload(int soundID) { return true; }
        public void Release() { }
    }

    public class MediaPlayer : Java.Lang.Object
    {
        public bool Looping { get; set; }
        public bool IsPlaying { get; private set; }
        public int Duration => 0;
        public int CurrentPosition => 0;
        public void SetVolume(float leftVolume, float rightVolume) { }
        public void Start() { IsPlaying = true; }
        public void Stop() { IsPlaying = false; }
        public void Pause() { IsPlaying = false; }
        public void Release() { IsPlaying = false; }
        public void Reset() { }
        public void Prepare() { }
        public void SetDataSource(string path) { }
        public static MediaPlayer Create(Android.Content.Context context, int resid) { return new MediaPlayer(); }
        public interface IOnPreparedListener : Android.Runtime.IJavaObject { void OnPrepared(MediaPlayer mp); }
        public interface IOnCompletionListener : Android.Runtime.IJavaObject { void OnCompletion(MediaPlayer mp); }
        public interface IOnErrorListener : Android.Runtime.IJavaObject { bool OnError(MediaPlayer mp, MediaError what, int extra); }
        public class ErrorEventArgs : System.EventArgs { public bool Handled { get; set; } public MediaError What { get; set; } public int Extra { get; set; } }
    }

    public enum MediaError { Unknown = 1, ServerDied = 100 }

    public class RingtoneManager : Java.Lang.Object
    {
        /// <summary>
        /// Ignores the type and always returns the notification-sound URI, whereas Android gives a
        /// different default URI for ringtone, alarm and notification.
        /// </summary>
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) { return Android.Net.Uri.Parse("content://settings/system/notification_sound"); }
    }

    public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4, All = 7 }
}
