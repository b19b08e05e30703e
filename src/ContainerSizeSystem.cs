/*
 * Forwards container size lookups by ID or condition, queries and saves to
 * BusinessRules.ContainerSize. It builds a new rules object per call and rethrows any exception
 * unchanged.
 */
using System;
using System.Data;
using DormeVan.Common.Data;

namespace DormeVan.BusinessFacade
{
	public class ContainerSizeSystem : System.MarshalByRefObject
	{

		public ContainerSizeData GetContainerSizeByContainerSizeID(string id)
		{
			try
			{
				BusinessRules.ContainerSize ContainerSize = new DormeVan.BusinessRules.ContainerSize();
				return ContainerSize.GetContainerSizeByContainerSizeID(id);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// The condition lookup and the query both return typed ContainerSizeData rather than an
		/// untyped DataSet.
		/// </summary>
		public ContainerSizeData GetContainerSizeByCondition(string condition)
		{
			try
			{
				BusinessRules.ContainerSize ContainerSize = new DormeVan.BusinessRules.ContainerSize();
				return ContainerSize.GetContainerSizeByCondition(condition);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public ContainerSizeData QueryContainerSize(string queryFactor, string secuString)
		{
			try
			{
				BusinessRules.ContainerSize ContainerSize = new DormeVan.BusinessRules.ContainerSize();
				return ContainerSize.QueryContainerSize(queryFactor, secuString);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the bool from Update as is; the caller must check it, since a false result
		/// raises no exception here.
		/// </summary>
		public bool SaveContainerSize(DataSet containersizeData)
		{
			try
			{
				BusinessRules.ContainerSize ContainerSize = new DormeVan.BusinessRules.ContainerSize();
				return ContainerSize.Update(containersizeData);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
