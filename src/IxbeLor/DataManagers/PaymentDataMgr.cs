/*
 * Serves payment data from the inherited _db context: lookup periods, the households of one state,
 * and the schedules still waiting for approval. ApproveSchedule marks one schedule as approved, so
 * it no longer appears in the next GetScheduleList result. Any query or save failure is rethrown
 * to the caller.
 */
using IxbeLor.Contexts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Data.Entity;


namespace IxbeLor.DataManagers
{
    public class PaymentDataMgr : CommonManager
    {
        public override void Init() { base.Init(); }
        public List<lkPaymentPeriod> GetPaymentPeriodList()
        {
            List<lkPaymentPeriod> result = null;
            try
            {
                result = _db.lkPaymentPeriods.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        public List<tblNBRMainHH> GetBeneficiaries(string state)
        {
            List<tblNBRMainHH> result = null;
            try
            {
                // Exact match on Statex. A state with no households gives an empty list.
                result = _db.tblNBRMainHHs.Where(x=>x.Statex == state).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        public List<tblPaymentSchedule> GetScheduleList()
        {
            try
            {
                // Only schedules whose ApprovelStatus is false come back, which is the flag
                // ApproveSchedule sets to true.
                return _db.tblPaymentSchedules.Where(x => x.ApprovelStatus == false).ToList();
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public bool ApproveSchedule(long payid)
        {
            ValidationErrors.Clear();
            try
            {
                // SingleOrDefault throws if more than one schedule shares this id.
                tblPaymentSchedule sch = _db.tblPaymentSchedules.SingleOrDefault(x => x.id == payid);
                sch.ApprovelStatus = true;
                sch.ApprovedBy = "accountant";
                // DateTime.Now is the server's local time, not UTC.
                sch.Approved = DateTime.Now;
                // Marking the entity Modified makes SaveChanges write every mapped column of the
                // row back.
                _db.Entry(sch).State = EntityState.Modified;
                _db.SaveChanges();

            }
            catch (Exception err)
            {
                throw err;
            }
            // The result tells whether ValidationErrors is empty after the save, and a failed
            // lookup or save arrives as an exception instead.
            return ValidationErrors.Count == 0;
        }
    }
}
