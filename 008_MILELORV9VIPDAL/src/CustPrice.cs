/*
 * Carries three values, spbh and spmc as strings and spjg as a double, through properties that
 * store and return private fields with no checks or conversion.
 */
using System.Data.SqlClient;

namespace MILELOR.V9VIP.DAL
{
    public class custPrice
    {
        private string _spbh;
        private string _spmc;
        /// <summary>
        /// spjg reads 0 until set, and the string fields read null.
        /// </summary>
        private double _spjg;

        public string spbh
        {
            set
            {
                this._spbh = value;
            }
            get
            {
                return this._spbh;
            }
        }
        public string spmc
        {
            set
            {
                this._spmc = value;
            }
            get
            {
                return this._spmc;
            }
        }
        public double spjg
        {
            set
            {
                this._spjg = value;
            }
            get
            {
                return this._spjg;
            }
        }

    }
}
