/*
 * Adds tree yield formula inputs to a rotation and re-implements IDataErrorInfo with its own
 * support object. Error queries made through the interface on a RotationForest are therefore
 * answered here rather than by Rotation's implementation.
 */
using System;
using System.ComponentModel;
using System.NCAS.Foundation;

namespace BRIVARA.Domain {
    [Serializable]
    public class RotationForest : Rotation, IDataErrorInfo {
        [NonSerialized] private readonly DataErrorInfoSupport _dataErrorInfoSupport;

        public RotationForest() {
            _dataErrorInfoSupport = new DataErrorInfoSupport(this);
        }

        public TreeYieldFormula SpeciesTYFInputs { get; set; }

        string IDataErrorInfo.Error {
            get { return _dataErrorInfoSupport.Error; }
        }

        string IDataErrorInfo.this[string memberName] {
            get { return _dataErrorInfoSupport[memberName]; }
        }
    }
}
