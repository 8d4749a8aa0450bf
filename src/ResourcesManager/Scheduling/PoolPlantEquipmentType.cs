/*
 * Runs each single-record add, update and delete of a pool equipment type inside its own
 * transaction. Each method begins a named transaction and calls the matching internal operation of
 * the base class. It then commits on success, or rolls back on a failed result or an exception,
 * and writes start, end or rollback messages to debug output. Every method passes the same name to
 * begin, commit and rollback, and the names differ between add, update and delete.
 */
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;


namespace Welririx.ResourcesManager.Scheduling
{

	[Serializable()]
	public class PoolPlantEquipmentType : PoolPlantEquipmentTypeBase, IPoolPlantEquipmentType, Welririx.Core.Business.ITransactable
	{
		#region Constructors

		
		public PoolPlantEquipmentType()
		{
			
		}

		public PoolPlantEquipmentType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			
		}

		#endregion


		public override Result Add()
        {
			Result m_oResult = Result.Success;

			// start transaction            
			System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Adding_1Obj_Start", Caption));
			// If the transaction fails to start, nothing is added and the begin result is returned
			// as is.
			m_oResult = BeginTransaction("A_1113_6655");

			if (m_oResult.IsSuccess)
			{
				try
				{
					// Add pool POOLTYPE object
					m_oResult = AddInternal();

					// if result successful then Commit the Transaction
					if (m_oResult.IsSuccess)
					{
						// The commit result replaces the successful add result, so a failed commit
						// is what the caller gets back.
						m_oResult = CommitTransaction("A_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Adding_1Obj_End", Caption));
					}
					else
					{
						// The failing add result is combined with the rollback result instead of
						// being replaced by it.
						m_oResult = m_oResult + RollBackTransaction("A_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Adding_1Obj_RollBack", Caption));
					}
				}
				catch (Exception ex)
				{
					// Here m_oResult still holds the last result before the throw, for example the
					// successful begin result if AddInternal threw; the rollback result and an
					// add-failed error wrapping the exception are combined onto it.
					m_oResult = m_oResult + RollBackTransaction("A_1113_6655");
					System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Adding_1Obj_RollBack", Caption));
					m_oResult = m_oResult + new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return m_oResult;
		}

		

		/// <summary>
		/// Follows the same begin, internal call, commit-or-rollback sequence as Add, reporting an
		/// update-failed error on exception.
		/// </summary>
		public override Result Update()
		{
			Result m_oResult = Result.Success;

			// start transaction            
			System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Updating_1Obj_Start", Caption));
            m_oResult = BeginTransaction("U_1113_6655");

			if (m_oResult.IsSuccess)
			{
				try
				{
					// update the pool POOLTYPE object
					m_oResult = UpdateInternal();

					// if no error then commit else rollback
					if (m_oResult.IsSuccess)
					{
                        m_oResult = CommitTransaction("U_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Updating_1Obj_End", Caption));
					}
					else
					{
                        m_oResult = m_oResult + RollBackTransaction("U_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Updating_1Obj_RollBack", Caption));
					}
				}
				catch (Exception ex)
				{
                    m_oResult = m_oResult + RollBackTransaction("U_1113_6655");
					System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Updating_1Obj_RollBack", Caption));
					m_oResult = m_oResult + new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, ex);
				}

			}
			return m_oResult;
		}


		/// <summary>
		/// Same sequence as Add and Update, with DeleteInternal and a delete-failed error code on
		/// exception.
		/// </summary>
		public override Result Delete()
		{
			Result m_oResult = Result.Success;

			System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Deleting_1Obj_Start", Caption));
            m_oResult = BeginTransaction("D_1113_6655");

			if (m_oResult.IsSuccess)
			{
				try
				{

					// delete the POOLPEQTYPE object
					m_oResult = DeleteInternal();

					// if no error then commit else rollback
					if (m_oResult.IsSuccess)
					{
                        m_oResult = CommitTransaction("D_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Deleting_1Obj_End", Caption));
					}
					else
					{
                        m_oResult = m_oResult + RollBackTransaction("D_1113_6655");
						System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Deleting_1Obj_RollBack", Caption));
					}
				}
				catch (Exception ex)
				{
                    m_oResult = m_oResult + RollBackTransaction("D_1113_6655");
					System.Diagnostics.Debug.WriteLine(LoadLocalString("Transaction_Deleting_1Obj_RollBack", Caption));
					m_oResult = m_oResult + new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, ex);
				}

			}
			return m_oResult;
		}

	}
}
