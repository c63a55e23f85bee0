/*
 * Abstract base for account-owned entities: it pairs a generic key with an account id and a
 * soft-delete flag, and offers change events. The properties are plain auto-properties, so the
 * events fire only when a derived setter calls the protected raise methods; with no subscribers,
 * the null-conditional invoke does nothing.
 */
using System.ComponentModel;

namespace NorsaLin.Entities.EntityBase
{
    public abstract class AccountEntity<TKey> : IEntity<TKey>, INotifyPropertyChanging, INotifyPropertyChanged
    {
        public TKey Id { get; set; }

        /// <summary>
        /// 账户编码
        /// </summary>
        public int AccountId { get; set; }

        public bool IsDeleted { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by a setter before it stores value under propertyName.
        /// </summary>
        protected virtual void OnPropertyChanging<T>(string propertyName, T value)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards to the string overload, so both forms raise the same PropertyChanged event.
        /// </summary>
        protected virtual void OnPropertyChanged<T>(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
