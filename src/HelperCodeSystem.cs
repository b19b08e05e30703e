namespace DormeVan.BusinessFacade
{
	using System;
	using System.Data;
	using DormeVan.BusinessRules;
	using DormeVan.Common.Data;
	using System.Runtime.Remoting.Lifetime;

	/// <summary>
	/// 定义 DormeVan.BusinessFacade 中的 HelperCodeSystem 类。
	///
	/// 摘要：
	///    DormeVan.BusinessFacade 业务外观类 -- 助记码类系统
	/// 说明：
	///    都继承 MarshalByRefObject 类，因此可以远程访问
	///    BusinessFacade 的代码是很简洁的，就是调用 BusinessRules 中相应的类的方法，
	///    并参考其返回值，或者返回或者抛异常
	/// </summary>
	///
	/// <remarks>
	/// 历史记录 .NETFramework v1.0.3705，2005年2月17日 16:20:23。 HelperCodeSystem.cs
	///
	/// </remarks>
	public class HelperCodeSystem : MarshalByRefObject
	{
		/// <summary>
		/// 返回助记码数据
		/// </summary>
		/// <param name="id">业务编号</param>
		/// <returns></returns>
		public HelperCodeData GetHelperCodeByHelperCodeID( string id )
		{
			// Each call builds a new HelperCode, so this facade keeps no state between calls;
			// exceptions pass through to the caller.
			try
			{
				return new HelperCode().GetHelperCodeByHelperCodeID( id ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}

		/// <summary>
		/// 返回助记码数据
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
		public HelperCodeData GetHelperCodeByCondition( string condition )
		{
			try
			{
				return new HelperCode().GetHelperCodeByCondition( condition ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 查询助记码
		/// </summary>
		/// <returns></returns>
		public HelperCodeData QueryHelperCode( string queryFactor, string secuString  )
		{
			try
			{
				return new HelperCode().QueryHelperCode( queryFactor, secuString ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
		/// <summary>
		/// 保存缺省数据修改（参照数据操作）
		/// </summary>
		/// <param name="helpercodeData">数据集</param>
		/// <returns></returns>
		public bool SaveHelperCode( DataSet helpercodeData )
		{
			try
			{
				// Passed by value, so over remoting any change Update makes to the set stays on
				// the server side.
				return new HelperCode().Update( helpercodeData ) ;
			}
			catch( Exception ex )
			{
				throw ex ;
			}
		}
	}
}
