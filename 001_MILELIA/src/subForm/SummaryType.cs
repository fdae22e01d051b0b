/*
 * Declares an enumeration of ten summary kinds whose values are implicitly numbered from zero.
 */
using System.Windows.Forms;

namespace MILELIA.subForm
{
    public enum SummaryType
    {
        /// <summary>
        /// Reordering or inserting members changes the numeric values of those after it.
        /// </summary>
        CarNO,
        CarNOAndMonth,
        SalesMan,
        SalesManAndMonth,
        Prod,
        ProdType,
        ProdTypeAndMonth,
        Cust,
        CustAndMonth,
        CustAndProd,
    }
    
}
