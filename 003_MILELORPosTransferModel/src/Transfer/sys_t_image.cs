/*
 * Holds a decimal pic_id, a pic_name, raw picture bytes and a separate pic_idInWhere string, and
 * implements IParam; nothing ties pic_idInWhere to pic_id.
 */
using MILELOR.PosTransfer.Model;

namespace MILELOR.PosTransfer.Model.Transfer
{
    public class sys_t_image : IParam
    {
        private string m_pic_idInWhere;
        private decimal m_pic_id;

        private byte[] m_picture;

        private string m_pic_name;


        public decimal pic_id
        {
            get { return this.m_pic_id; }
            set { this.m_pic_id = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself rather than a copy, so changes made through
        /// it alter this object's picture.
        /// </summary>
        public byte[] picture
        {
            get { return this.m_picture; }
            set { this.m_picture = value; }
        }

        public string pic_name
        {
            get { return this.m_pic_name; }
            set { this.m_pic_name = value; }
        }

        public  string pic_idInWhere
        {
            get { return this.m_pic_idInWhere; }
            set { this.m_pic_idInWhere = value; }
        }
    }


}
