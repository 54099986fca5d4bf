/*
 * Gives derived models IDataErrorInfo by forwarding both members to one support object that the
 * constructor creates over the instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.NCAS.Foundation;
using System.Xml.Serialization;

namespace BRIVARA.Domain
{
    [Serializable]
    public class ValidationModel : Model, IDataErrorInfo
    {
        [NonSerialized] 
        private readonly DataErrorInfoSupport _dataErrorInfoSupport;

        public ValidationModel()
        {
            this._dataErrorInfoSupport = new DataErrorInfoSupport(this);
        }
        
        string IDataErrorInfo.Error
        {
            get { return this._dataErrorInfoSupport.Error; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return this._dataErrorInfoSupport[columnName]; }
        }
    }
}
