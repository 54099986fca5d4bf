// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.NCAS.Foundation
{
    /// <summary>
    /// Runs the DataAnnotations attributes of an instance and gives their messages, for IDataErrorInfo.
    /// </summary>
    public class DataErrorInfoSupport
    {
        private readonly object _instance;

        public DataErrorInfoSupport(object instance)
        {
            _instance = instance ?? throw new ArgumentNullException(nameof(instance));
        }

        /// <summary>The messages of every failed rule of the instance, one a line; empty when valid.</summary>
        public string Error
        {
            get
            {
                var results = new List<ValidationResult>();
                Validator.TryValidateObject(_instance, new ValidationContext(_instance, null, null), results, true);
                return string.Join(Environment.NewLine, results.Select(r => r.ErrorMessage));
            }
        }

        /// <summary>The messages of the failed rules of one property; empty when it is valid.</summary>
        public string this[string memberName]
        {
            get
            {
                var property = _instance.GetType().GetProperty(memberName);
                if (property == null) return string.Empty;
                var results = new List<ValidationResult>();
                var context = new ValidationContext(_instance, null, null) { MemberName = memberName };
                Validator.TryValidateProperty(property.GetValue(_instance, null), context, results);
                return string.Join(Environment.NewLine, results.Select(r => r.ErrorMessage));
            }
        }
    }
}
