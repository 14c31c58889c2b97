using System;
using System.Windows;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// WeakEventManager to track FieldValueChanged events.
    /// </summary>
    public class FieldValueChangedEventManager : WeakEventManager
    {
        // *********************************************************************
        //                              METHODS
        // *********************************************************************
        #region Methods

        /// <summary>
        /// Start listening to event.
        /// </summary>
        /// <param name="source">The source.</param>
        protected override void StartListening(object source)
        {
            // The cast throws if the source is not an IFormInteractionModel; AddListener's typed
            // parameter keeps that from happening.
            IFormInteractionModel model = (IFormInteractionModel)source;
            model.FieldValueChanged += new System.EventHandler<FormFieldValueEventArgs>(interaction_FieldValueChanged);
        }

        /// <summary>
        /// Stop listening to event.
        /// </summary>
        /// <param name="source">The source.</param>
        protected override void StopListening(object source)
        {
            IFormInteractionModel model = (IFormInteractionModel)source;
            // Removing a new delegate instance works because delegates on the same method and
            // target compare equal.
            model.FieldValueChanged -= new System.EventHandler<FormFieldValueEventArgs>(interaction_FieldValueChanged);
        }

        /// <summary>
        /// Raised when a field value changes; delivers the event
        /// to the registered listeners.
        /// </summary>
        private void interaction_FieldValueChanged(object sender, FormFieldValueEventArgs e)
        {
            // DeliverEvent forwards to the listeners registered for this source, holding them only
            // weakly so listeners do not stay alive through the model.
            this.DeliverEvent(sender, e);
        }
        #endregion //Methods

        // *********************************************************************
        //                              ACCESSORS
        // *********************************************************************
        #region Accessors

        /// <summary>
        /// Adds as WeakEventListener for FormFieldValueEventManager
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="listener">The listener.</param>
        public static void AddListener(IFormInteractionModel source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        /// <summary>
        /// Remove as WeakEventListener for FormFieldValueEventManager
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="listener">The listener.</param>
        public static void RemoveListener(IFormInteractionModel source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Gets the current manager.
        /// </summary>
        /// <value>Returns FieldValueChangedEventManager as WeakEventManager.</value>
        private static FieldValueChangedEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(FieldValueChangedEventManager);
                // One manager per manager type for the current dispatcher; GetCurrentManager
                // returns null until it is set.
                FieldValueChangedEventManager manager = (FieldValueChangedEventManager)GetCurrentManager(managerType);

                // at first use, create and register a new manager
                if (manager == null)
                {
                    manager = new FieldValueChangedEventManager();
                    // Registered on first use so later calls reuse the same instance.
                    SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }
        #endregion //Accessors
    }
}
