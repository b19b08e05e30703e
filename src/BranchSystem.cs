/*
 * Gives remote callers access to branch data through a Branch rule object created fresh in every
 * method. Besides the branch itself, it reaches related coagent, property, bank and voucher
 * configuration data by branch id or condition. The two save methods pass several DataSets
 * together so the rule object receives them in one call. Exceptions are caught and the same object
 * is thrown again.
 */
using System;
using System.Data;

using DormeVan.Common.Data;
using DormeVan.BusinessRules;

namespace DormeVan.BusinessFacade
{
	public class BranchSystem : MarshalByRefObject
	{
        /// <summary>
        /// Returns the rule object's verdict on the id as a bool; this facade does no validation of
        /// its own.
        /// </summary>
        public bool VerifyBranchID(string id)
        {
            try
            {
                Branch objBranch = new Branch();
                return objBranch.VerifyBranchID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public BranchData GetBranchByBranchID(string id)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.GetBranchByBranchID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Reads coagent data keyed by a branch id, going through Branch rather than a coagent rule
        /// object.
        /// </summary>
        public CoagentData GetCoagentByBranchID(string id)
        {
            try
            {
                Branch objBranch = new Branch();
                return objBranch.GetCoagentByBranchID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public BranchPropertyData GetBranchPropertyByBranchID(string id)
		{
			try
			{
                Branch objBranch = new Branch();
                return objBranch.GetBranchPropertyByBranchID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Returns an untyped DataSet, unlike the typed results of the other branch lookups.
        /// </summary>
        public DataSet GetBranchVoucherConfigByBranchID(string id)
        {
            try
            {
                Branch objBranch = new Branch();
                return objBranch.GetBranchVoucherConfigByBranchID(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Branch bank rows are fetched here through Branch, not through BranchBankSystem's
        /// BranchBank object.
        /// </summary>
        public BranchBankData GetBranchBankByBranchID(string id)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.GetBranchBankByBranchID(id);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public BranchBankData GetBranchBankByCondition(string condition)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.GetBranchBankByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        public BranchPropertyData GetBranchPropertyByCondition(string condition)
        {
            try
            {
                Branch objBranch = new Branch();
                return objBranch.GetBranchPropertyByCondition(condition);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public BranchData GetBranchByCondition(string condition)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.GetBranchByCondition(condition);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public BranchData QueryBranch(string queryFactor, string secuString)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.QueryBranch(queryFactor,secuString);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// The four DataSets reach Branch.Update in the order coagent, branch, bank, property, and
		/// callers must keep that order.
		/// </summary>
		public bool SaveBranch(DataSet coagentData,DataSet branchData,DataSet branchBankData, DataSet branchPropertyData)
		{
			try
			{
				Branch objBranch=new Branch();
				return objBranch.Update(coagentData,branchData,branchBankData,branchPropertyData);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        /// <summary>
        /// Same as SaveBranch, but adds the voucher configuration DataSet as a fifth argument to
        /// the five-argument Branch.Update overload.
        /// </summary>
        public bool SaveBranch1(DataSet coagentData, DataSet branchData, DataSet branchBankData, DataSet branchPropertyData, DataSet branchVoucherConfigData)
        {
            try
            {
                Branch objBranch = new Branch();
                return objBranch.Update(coagentData, branchData, branchBankData, branchPropertyData, branchVoucherConfigData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
