/*
 * Payment period lookup made of an int id and its payment_period label; PaymentDataMgr lists every
 * row.
 */
namespace IxbeLor.Contexts
{
    public partial class lkPaymentPeriod
    {
        public int id { get; set; }
        public string payment_period { get; set; }
    }
}
