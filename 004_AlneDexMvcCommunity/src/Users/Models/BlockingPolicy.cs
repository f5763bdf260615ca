/*
 * Holds one user blocking policy and decides whether a user's inactivity has gone past it. The
 * copying constructor fills every property from a BlockingPolicySearchQueryResultSetDataContract,
 * and the parameterless one leaves the defaults. Both checks work the same way. They measure
 * elapsed days against DateTime.UtcNow, turn those days into the policy's unit and compare them
 * strictly with BlockingPeriod, so a zero period never blocks.
 */
using System;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public class BlockingPolicy
    {
        private string _companiesDetail;

        private BlockingPeriodDataContract _blockingPeriodType;

        private DateTime _createDate;

        /// <summary>
        /// Length of the policy, counted in units of BlockingPeriodType; zero turns both checks
        /// off.
        /// </summary>
        private int _blockingPeriod;

        private string _emailToUnlockUser;

        /// <summary>
        /// Null means the policy has no activation date, and
        /// DaysSinceActivationGreatherThanBlockingPeriod then returns false.
        /// </summary>
        private DateTime? _activationDate;

        public string CompaniesDetail
        {
            get { return _companiesDetail; }
            set { _companiesDetail = value; }
        }

        public int BlockingPeriod
        {
            get { return _blockingPeriod; }
            set { _blockingPeriod = value; }
        }

        public BlockingPeriodDataContract BlockingPeriodType
        {
            get { return _blockingPeriodType; }
            set { _blockingPeriodType = value; }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public string EmailToUnlockUser
        {
            get { return _emailToUnlockUser; }
            set { _emailToUnlockUser = value; }
        }

        public DateTime? ActivationDate
        {
            get { return _activationDate; }
            set { _activationDate = value; }
        }


        public BlockingPolicy() { }

        /// <summary>
        /// Copies each field of the search result. Companies goes into CompaniesDetail and
        /// EmailToUnblockUser into EmailToUnlockUser. A null argument throws NullReferenceException
        /// on the first read.
        /// </summary>
        public BlockingPolicy(BlockingPolicySearchQueryResultSetDataContract blockingPolicySearchQueryResultSetDataContract)
        {
            BlockingPeriod = blockingPolicySearchQueryResultSetDataContract.BlockingPeriod;
            BlockingPeriodType = blockingPolicySearchQueryResultSetDataContract.BlockingPeriodType;
            CompaniesDetail = blockingPolicySearchQueryResultSetDataContract.Companies;
            EmailToUnlockUser = blockingPolicySearchQueryResultSetDataContract.EmailToUnblockUser;
            ActivationDate = blockingPolicySearchQueryResultSetDataContract.ActivationDate;
            CreateDate = blockingPolicySearchQueryResultSetDataContract.CreateDate;

        }

        /// <summary>
        /// Verifica se período sem login (global) é maior do que período de bloqueio definido na política
        /// </summary>
        public bool PeriodWhitoutLoginGreatherThanBlockingPeriod(DateTime lastLoginDate)
        {
            // Fractional days since lastLoginDate, measured from the current UTC time. A future
            // date gives a negative value, which never exceeds a positive period.
            double periodInDays = (DateTime.UtcNow - lastLoginDate).TotalDays;
            bool result = false;
            double periodFormated = 0;

            // A zero period means the policy sets no limit, so the method returns before any unit
            // conversion.
            if (BlockingPeriod == 0)
            {
                return false;
            }

            // Turns days into the policy's unit using fixed lengths of 7, 30 and 365 days. An
            // unmatched type leaves periodFormated at 0, so any positive BlockingPeriod gives
            // false.
            switch (BlockingPeriodType)
            {
                case BlockingPeriodDataContract.Days:
                    periodFormated = periodInDays;
                    break;
                case BlockingPeriodDataContract.Weeks:
                    periodFormated = periodInDays / 7;
                    break;
                case BlockingPeriodDataContract.Months:
                    periodFormated = periodInDays / 30;
                    break;
                case BlockingPeriodDataContract.Years:
                    periodFormated = periodInDays / 365;
                    break;
                default:
                    break;
            }

            // The comparison is strict. With 45 days, Weeks and a period of 6, 45/7 ≈ 6.43 > 6
            // gives true. With Months and a period of 2, 1.5 gives false. A value exactly equal to
            // the period also gives false.
            if (periodFormated > BlockingPeriod)
            {
                result = true;
            }

            return result;
        }


        /// <summary>
        /// Verifica se período desde a data de ativação é maior do que período de bloqueio definido na política
        /// </summary>
        public bool DaysSinceActivationGreatherThanBlockingPeriod()
        {
            // Returns false when the policy was never activated and when it sets no limit; the
            // null test also keeps the cast below from failing.
            if (ActivationDate == null || BlockingPeriod == 0)
            {
                return false;
            }

            double daysSinceActivationDate = (DateTime.UtcNow - (DateTime)ActivationDate).TotalDays;

            bool result = false;

            // As in the login check, a period of 0 never blocks (see the guard above). The same 30
            // and 365 day approximations apply.
            switch (BlockingPeriodType)
            {
                case BlockingPeriodDataContract.Days:
                    result = daysSinceActivationDate > BlockingPeriod;
                    break;
                case BlockingPeriodDataContract.Weeks:
                    result = daysSinceActivationDate / 7 > BlockingPeriod;
                    break;
                case BlockingPeriodDataContract.Months:
                    result = daysSinceActivationDate / 30 > BlockingPeriod;
                    break;
                // Example: a policy activated 400 days ago with Years and a period of 1 gives
                // 400/365 ≈ 1.10 > 1, so the result is true.
                case BlockingPeriodDataContract.Years:
                    result = daysSinceActivationDate / 365 > BlockingPeriod;
                    break;
                // An unmatched period type leaves result false.
                default:
                    break;
            }

            return result;
        }
    }
}
