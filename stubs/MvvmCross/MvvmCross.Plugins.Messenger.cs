// Stands in for the MvvmCross 4 Messenger plugin (namespace MvvmCross.Plugins.Messenger): a working replacement.
// Messages go to the subscribers of their exact type. A weak subscription (the default) lives as long as its
// token is kept; a strong one until it is unsubscribed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MvvmCross.Plugins.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            if (sender == null)
            {
                throw new ArgumentNullException(nameof(sender));
            }
            Sender = sender;
        }

        public object Sender { get; private set; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        readonly Action unsubscribe;
        // Keeps the delivery action of a weak subscription alive while the token is held.
        readonly object[] keptAlive;

        public MvxSubscriptionToken(Guid id, Action unsubscribe, params object[] keptAlive)
        {
            Id = id;
            this.unsubscribe = unsubscribe;
            this.keptAlive = keptAlive;
        }

        public Guid Id { get; private set; }

        public void Dispose()
        {
            unsubscribe?.Invoke();
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;

        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;

        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;

        void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage;

        bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage;

        int CountSubscriptionsFor<TMessage>() where TMessage : MvxMessage;

        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;

        void Publish(MvxMessage message);

        void Publish(MvxMessage message, Type messageType);
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        /// <summary>
        /// Runs a delivery on the UI thread. Unset, delivery happens on the publishing thread, which in this host
        /// is the UI thread.
        /// </summary>
        public static Action<Action> MainThreadDispatch { get; set; }

        enum Delivery { Immediate, MainThread, ThreadPool }

        class Subscription
        {
            public Guid Id;
            public Delivery Delivery;
            public object Strong;
            public WeakReference Weak;
            public Action<object, MvxMessage> Call;

            public object Action => Strong ?? Weak?.Target;
        }

        readonly object gate = new object();
        readonly Dictionary<Type, Dictionary<Guid, Subscription>> subscriptions = new Dictionary<Type, Dictionary<Guid, Subscription>>();

        /// <summary>
        /// No subscriber-change message is published when subscriptions are added or removed in
        /// this stub, whereas MvvmCross's hub publishes MvxSubscriberChangeMessage for that.
        /// </summary>
        MvxSubscriptionToken Add<TMessage>(Action<TMessage> deliveryAction, MvxReference reference, Delivery delivery) where TMessage : MvxMessage
        {
            if (deliveryAction == null)
            {
                throw new ArgumentNullException(nameof(deliveryAction));
            }
            var subscription = new Subscription { Id = Guid.NewGuid(), Delivery = delivery, Call = (a, m) => ((Action<TMessage>)a)((TMessage)m) };
            if (reference == MvxReference.Strong)
            {
                subscription.Strong = deliveryAction;
            }
            else
            {
                subscription.Weak = new WeakReference(deliveryAction);
            }
            lock (gate)
            {
                Dictionary<Guid, Subscription> ofType;
                if (!subscriptions.TryGetValue(typeof(TMessage), out ofType))
                {
                    ofType = new Dictionary<Guid, Subscription>();
                    subscriptions[typeof(TMessage)] = ofType;
                }
                ofType[subscription.Id] = subscription;
            }
            return new MvxSubscriptionToken(subscription.Id, () => Remove(typeof(TMessage), subscription.Id), deliveryAction);
        }

        void Remove(Type messageType, Guid id)
        {
            lock (gate)
            {
                Dictionary<Guid, Subscription> ofType;
                if (subscriptions.TryGetValue(messageType, out ofType))
                {
                    ofType.Remove(id);
                }
            }
        }

        List<Subscription> Live(Type messageType)
        {
            lock (gate)
            {
                Dictionary<Guid, Subscription> ofType;
                if (!subscriptions.TryGetValue(messageType, out ofType))
                {
                    return new List<Subscription>();
                }
                foreach (var dead in ofType.Values.Where(s => s.Action == null).ToList())
                {
                    ofType.Remove(dead.Id);
                }
                return ofType.Values.ToList();
            }
        }

        /// <summary>
        /// The tag is ignored by this stub and all three Subscribe calls drop it, while MvvmCross
        /// keeps it on the subscription so that subscriptions can be found and counted by tag.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
            => Add(deliveryAction, reference, Delivery.Immediate);

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
            => Add(deliveryAction, reference, Delivery.MainThread);

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage
            => Add(deliveryAction, reference, Delivery.ThreadPool);

        public void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage
        {
            if (mvxSubscriptionId != null)
            {
                Remove(typeof(TMessage), mvxSubscriptionId.Id);
            }
        }

        public bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage => CountSubscriptionsFor<TMessage>() > 0;

        public int CountSubscriptionsFor<TMessage>() where TMessage : MvxMessage => Live(typeof(TMessage)).Count;

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage => Publish(message, typeof(TMessage));

        public void Publish(MvxMessage message) => Publish(message, message?.GetType());

        public void Publish(MvxMessage message, Type messageType)
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }
            foreach (var subscription in Live(messageType))
            {
                var action = subscription.Action;
                if (action == null)
                {
                    continue;
                }
                var call = subscription.Call;
                Action deliver = () => call(action, message);
                switch (subscription.Delivery)
                {
                    case Delivery.ThreadPool:
                        Task.Run(deliver);
                        break;
                    case Delivery.MainThread:
                        if (MainThreadDispatch != null) MainThreadDispatch(deliver); else deliver();
                        break;
                    default:
                        deliver();
                        break;
                }
            }
        }
    }

    // Added for the Droid side: the plugin loader the app's bootstrap class names; it registers the hub once.
    public class PluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            if (!MvvmCross.Platform.Mvx.CanResolve<IMvxMessenger>())
            {
                MvvmCross.Platform.Mvx.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            }
        }
    }
}
