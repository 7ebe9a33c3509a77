/*
 * Carries two strings and two nullable ints through plain get/set properties. Because they are
 * nullable, showtime and showCol read as null, not 0, until they are set. The property showCol is
 * backed by the lowercase field _showcol.
 */
using System;
namespace MILELOR.V9VIP.DAL.Model
{

	public class ad_t_device_info
	{
        private string _title;
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _context;
        public string context
        {
            get { return _context; }
            set { _context = value; }
        }

        private Nullable<int> _showtime;
        public System.Nullable<int> showtime
        {
            get { return _showtime; }
            set { _showtime = value; }
        }

        private Nullable<int> _showcol;
        public Nullable<int> showCol
        {
            get { return _showcol; }
            set { _showcol = value; }
        }
	}
}
