/*
 * Reads the authorization rows of the system-config dataset through an adapter set by its creator;
 * this class has no write method.
 */
using Business.SysConfigTableAdapters;
using static DataEntity.SysConfig;
using Business;

namespace BusinessLogicLayer.BLL.SysConfigBLL
{
    public class AuthBLL
    {
        private AuthTableAdapter ada;

        internal AuthTableAdapter Ada
        {
            get { return ada; }
            set { ada = value; }
        }

        public AuthDataTable GetAuth()
        {
            return Ada.GetData();
        }
    }
}
