/*
 * Property-change notifications are raised on the synchronization context that was current at
 * construction, posting RaisePropertyChanged with the property name as state when called from
 * another context.
 */
using System.ComponentModel;

namespace JALVIVIK.DTO
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // If both contexts are null they compare equal, so the later fallback to Current only
            // runs when Current is non-null.
            if (System.Threading.SynchronizationContext.Current == _synchronizationContext)
            {
                // Execute the PropertyChanged event on the current thread
                RaisePropertyChanged(propertyName);
            }
            else
            {
                // Post the PropertyChanged event on the creator thread
                if (_synchronizationContext != null)
                    _synchronizationContext.Post(RaisePropertyChanged, propertyName);
                else
                    System.Threading.SynchronizationContext.Current.Post(RaisePropertyChanged, propertyName);

            }
        }

        private void RaisePropertyChanged(object state)
        {
            // Copying the delegate first keeps one consistent handler list between the check and
            // the call.
            var temp = PropertyChanged;
            if (temp != null)
            {
                temp(this, new PropertyChangedEventArgs(state.ToString()));
            }
        }

        /// <summary>
        /// Captured once, during construction.
        /// </summary>
        readonly System.Threading.SynchronizationContext _synchronizationContext = System.Threading.SynchronizationContext.Current;
    }
}
