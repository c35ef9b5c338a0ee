// Stands in for Google Play services' Android.Gms.Tasks (Task, IOnCompleteListener).
// Plain stand-in of the phone: the stand-in's tasks are done when they are handed out.
using Android.Runtime;

namespace Android.Gms.Tasks
{
    public interface IOnCompleteListener : IJavaObject
    {
        void OnComplete(Task task);
    }

    public abstract class Task : Java.Lang.Object
    {
        public abstract bool IsComplete { get; }
        public abstract bool IsSuccessful { get; }

        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
    }

    /// <summary>
    /// A task that has already succeeded: a listener added to it is called at once.
    /// </summary>
    public class CompletedTask : Task
    {
        public override bool IsComplete
        {
            get { return true; }
        }

        public override bool IsSuccessful
        {
            get { return true; }
        }

        public override Task AddOnCompleteListener(IOnCompleteListener listener)
        {
            listener?.OnComplete(this);
            return this;
        }
    }
}
