/*
 * Holds the G and r inputs as change-notifying properties, each annotated with a 0 to 100 range
 * whose messages come from resources. Validation errors are exposed through IDataErrorInfo by a
 * support object built over this instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.NCAS.Foundation;

namespace BRIVARA.Domain
{
    [Serializable]
    public class TreeYieldFormula : Model, IDataErrorInfo, INotifyPropertyChanged
    {
        private double _G;
        private double _r;

        [NonSerialized]
        private readonly DataErrorInfoSupport dataErrorInfoSupport;

        public TreeYieldFormula()
        {
            dataErrorInfoSupport = new DataErrorInfoSupport(this);
        }

        /// <summary>
        /// Range does not block assignment: out-of-range values are stored and are reported only
        /// when validation reads the attribute.
        /// </summary>
        [Range(0d, 100d, ErrorMessageResourceType = typeof(Properties.Resources),
            ErrorMessageResourceName = "InvalidTreeYieldFormula_G")]
        public double G
        {
            get { return _G; }
            set
            {
                // Equal values skip notification. NaN never equals itself, so assigning NaN always
                // raises PropertyChanged.
                if (_G == value)
                {
                    return;
                }
                _G = value;
                RaisePropertyChanged("G");
            }
        }

        [Range(0d, 100d, ErrorMessageResourceType = typeof(Properties.Resources),
            ErrorMessageResourceName = "InvalidTreeYieldFormula_r")]
        public double r
        {
            get { return _r; }
            set
            {
                if (_r == value)
                {
                    return;
                }
                _r = value;
                RaisePropertyChanged("r");
            }
        }

        string IDataErrorInfo.Error
        {
            get { return dataErrorInfoSupport.Error; }
        }

        string IDataErrorInfo.this[string memberName]
        {
            get { return dataErrorInfoSupport[memberName]; }
        }
    }
}
