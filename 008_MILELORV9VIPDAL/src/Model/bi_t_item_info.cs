/*
 * Carries item fields next to a success flag and errMsg text, so a single object holds both the
 * item data and the outcome of an operation. Every property is a plain get/set over its own field,
 * with no validation.
 */
using System.Collections.Generic;

namespace MILELOR.V9VIP.DAL.Model
{
    public class bi_t_item_info
    {
        private string _itemName;
        public string itemName{
            get { return _itemName; }
            set { _itemName = value; }
        }

        private string _barcode;
        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        private string _subno;
        public string subno
        {
            get { return _subno; }
            set { _subno = value; }
        }

        /// <summary>
        /// Both prices are decimal and default to 0 when they are not set.
        /// </summary>
        private decimal _orgPrice;
        public decimal orgPrice
        {
            get { return _orgPrice; }
            set { _orgPrice = value; }
        }

        private decimal _salePrice;
        public decimal salePrice
        {
            get { return _salePrice; }
            set { _salePrice = value; }
        }

        private string _itemSize;
        public string itemSize
        {
            get { return _itemSize; }
            set { _itemSize = value; }
        }

        private string _itemUnit;
        public string itemUnit
        {
            get { return _itemUnit; }
            set { _itemUnit = value; }
        }
        /// <summary>
        /// success defaults to false, so an object that is never marked reports failure.
        /// </summary>
        private bool _success;
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _errMsg;
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        /// <summary>
        /// productArea is backed by the field _area.
        /// </summary>
        private string _area;
        public string productArea
        {
            get { return _area; }
            set { _area = value; }
        }
        
        /// <summary>
        /// The list is null until it is assigned. The getter hands back the stored list itself, so
        /// any changes made through it also change this object.
        /// </summary>
        private List<string> _img;
        public List<string> itemImage
        {
            get { return _img; }
            set { _img = value; }
        }
    }
}
