/*
 * Abstract serializable base that carries a business type, a DB value and a JSON flag. Subclasses
 * such as UpModel inherit them and may override the virtual properties.
 */
using System;

namespace MILELOR.PosTransfer.Model {
    [Serializable]
    public abstract class IParam {
        private string _bizType;

        public virtual string bizType {
            get { return _bizType; }
            set { _bizType = value; }
        }

        private string _DB;

        public virtual string DB {
            get { return _DB; }
            set { _DB = value; }
        }

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool _JsonData = true;

        public virtual bool JsonData {
            get { return _JsonData; }
            set { _JsonData = value; }
        }
    }
}
