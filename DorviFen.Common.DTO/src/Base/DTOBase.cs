using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Base
{
    /// <summary>
    /// Base of the DTOs keyed by a value of type T. Every property change that a subclass raises
    /// marks the object dirty; DataLoaded clears the flag once the data has been loaded.
    /// </summary>
    [DataContract]
    public abstract class DTOBase<T> : INotifyPropertyChanged
    {
        #region Fields

        public const string PropertyIsDirty = "IsDirty";

        protected bool m_isDirty;

        #endregion

        #region Constructors

        protected DTOBase()
        {
        }

        protected DTOBase(DTOBase<T> toCopy)
        {
            Id = toCopy.Id;
        }

        #endregion

        #region Public Properties

        [DataMember]
        public T Id { get; set; }

        public abstract bool IsValidId { get; }

        public virtual bool IsDirty
        {
            get
            {
                return m_isDirty;
            }
            set
            {
                if (m_isDirty != value)
                {
                    m_isDirty = value;
                    RaisePropertyChanged(PropertyIsDirty);
                }
            }
        }

        #endregion

        #region Public Methods

        public abstract void SetInvalidId();

        /// <summary>
        /// Marks the freshly loaded data as unchanged.
        /// </summary>
        public void DataLoaded()
        {
            IsDirty = false;
        }

        /// <summary>
        /// Checks the data annotations of the object; the broken rules come back one a line.
        /// </summary>
        public bool IsValid(out string brokenRules)
        {
            var results = new List<ValidationResult>();
            var valid = Validator.TryValidateObject(this, new ValidationContext(this, null, null), results, true);
            brokenRules = string.Join(global::System.Environment.NewLine, results.Select(r => r.ErrorMessage));
            return valid;
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            if (propertyName != PropertyIsDirty)
            {
                m_isDirty = true;
            }

            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
