/*
 * Drives two managers in turn against the configured database and prints what they return. An
 * NBRDataManager fills a DashboardModel and lists the states. After it is disposed, a
 * PaymentDataMgr lists the schedules, tries to approve the first one and lists them again so the
 * two listings can be compared. The boolean from ApproveSchedule decides whether "approved" or
 * "refused" is printed.
 */
using System;
using System.Linq;
using IxbeLor.DataManagers;
using NCTOMISModels.Models;

namespace IxbeLor.Example
{
    /// <summary>
    /// Runs a few of the managers' jobs on the rows of sample-data.sql, as the web application does, and prints what
    /// comes back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            using (var nbr = new NBRDataManager())
            {
                var dashboard = new DashboardModel();
                nbr.GetDashboardData(dashboard);
                Console.WriteLine("Dashboard: {0} beneficiaries ({1} female, {2} male), {3} households, {4} NSR rows",
                    dashboard.BeneficiaryCount, dashboard.FemaleBeneficiaryCount, dashboard.MaleBeneficiaryCount, dashboard.HouseHoldCount, dashboard.TotalNSRData);
                Console.WriteLine("States: " + string.Join(", ", nbr.GetStates().Select(x => x.StateCode + " " + x.Statex)));
            }

            using (var payments = new PaymentDataMgr())
            {
                PrintPendingSchedules(payments);
                // First() throws InvalidOperationException when GetScheduleList returns no
                // schedules, so the data must hold at least one.
                var schedule = payments.GetScheduleList().First();
                Console.WriteLine("Approve schedule {0}: {1}", schedule.id, payments.ApproveSchedule(schedule.id) ? "approved" : "refused");
                PrintPendingSchedules(payments);
            }
        }

        static void PrintPendingSchedules(PaymentDataMgr payments)
        {
            Console.WriteLine("Pending schedules:");
            foreach (var schedule in payments.GetScheduleList())
                Console.WriteLine("  {0} {1} {2} {3:N2} {4}", schedule.id, schedule.PaymentPeriod, schedule.PSPCode, schedule.PaymentAmount, schedule.States);
        }
    }
}
