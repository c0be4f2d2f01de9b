/*
 * Exercises PaymentDataMgr against seeded tables: listing every payment period, filtering
 * households by state, and approving a pending schedule. The schedule test approves through one
 * manager and then reads the row back through a new manager. That way the assertions see the row
 * as stored, not an object still held by the first manager's context.
 */
using System;
using System.Linq;
using IxbeLor.DataManagers;
using Xunit;

namespace IxbeLor.Tests
{
    public class PaymentDataMgrTests
    {
        [Fact]
        public void GetPaymentPeriodList_ReturnsEveryPeriod()
        {
            Database.Clear("lkPaymentPeriods");
            Database.Execute("INSERT INTO [dbo].[lkPaymentPeriods] ([payment_period]) VALUES (@p0), (@p1)", "Jan-Feb 2026", "Mar-Apr 2026");

            using (var manager = new PaymentDataMgr())
                Assert.Equal(new[] { "Jan-Feb 2026", "Mar-Apr 2026" }, manager.GetPaymentPeriodList().Select(x => x.payment_period).OrderBy(x => x));
        }

        [Fact]
        public void GetBeneficiaries_GivesOnlyThatStatesHouseholds()
        {
            Database.Clear("tblNBRMainHHs");
            Database.Execute("INSERT INTO [dbo].[tblNBRMainHHs] ([HouseHoldNo], [Statex]) VALUES (@p0, @p1), (@p2, @p3), (@p4, @p5)", "HH1", "Kano", "HH2", "Lagos", "HH3", "Kano");

            using (var manager = new PaymentDataMgr())
                Assert.Equal(new[] { "HH1", "HH3" }, manager.GetBeneficiaries("Kano").Select(x => x.HouseHoldNo).OrderBy(x => x));
        }

        [Fact]
        public void Schedules_PendingListAndApproval()
        {
            Database.Clear("tblPaymentSchedules");
            // One row for each of null, false and true; the string concatenation turns these into
            // the periods "P", "PFalse" and "PTrue".
            foreach (var status in new bool?[] { null, false, true })
                Database.Execute("INSERT INTO [dbo].[tblPaymentSchedules] ([PaymentPeriod], [PaymentAmount], [ApprovelStatus]) VALUES (@p0, @p1, @p2)", "P" + status, 5000.50m, status);

            long id;
            using (var manager = new PaymentDataMgr())
            {
                // Single requires exactly one pending schedule: only the false row counts, so both
                // the null row and the true row are left out.
                var pending = manager.GetScheduleList().Single();
                Assert.Equal("PFalse", pending.PaymentPeriod);
                Assert.Equal(5000.50m, pending.PaymentAmount);
                id = pending.id;

                // Once approved, the row leaves the pending list, and an id that matches no row is
                // expected to throw NullReferenceException.
                Assert.True(manager.ApproveSchedule(id));
                Assert.Empty(manager.GetScheduleList());
                Assert.Throws<NullReferenceException>(() => manager.ApproveSchedule(-1));
            }

            using (var manager = new PaymentDataMgr())
            {
                // A new manager rereads the approved row: its status is true, ApprovedBy is
                // "accountant", and Approved lies within a minute of now.
                var approved = manager._db.tblPaymentSchedules.Single(x => x.id == id);
                Assert.True(approved.ApprovelStatus);
                Assert.Equal("accountant", approved.ApprovedBy);
                Assert.InRange(approved.Approved.Value, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
                Assert.Empty(manager.GetScheduleList());
            }
        }
    }
}
