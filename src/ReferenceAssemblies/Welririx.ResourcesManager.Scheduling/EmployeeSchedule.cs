/*
 * Stores an employee's schedule entries and keeps them from overlapping other entries of the same
 * employee. Add and Update first query the stored entries whose times intersect this one. Then
 * they trim this entry's start or completion around each overlap, split it in two when another
 * entry lies inside it, or hold it back when another entry covers it wholly. Only after that
 * adjustment is the record written, inside a named transaction that is committed on success and
 * rolled back on failure or exception. Delete uses the same transaction pattern with no conflict
 * check.
 */
namespace Welririx.ResourcesManager.Scheduling
{
	#region NameSpaces

	using System;
	using System.Data;
    using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
    using Welririx.Resources;

	#endregion NameSpaces

	/// <summary>
	/// Represents a Scheduled Assignment of an Employee. This may be informational
	/// or actual allocation of work.
	/// </summary>
	[Serializable]
	public class EmployeeSchedule : EmployeeScheduleBase, IEmployeeSchedule
	{
		/// <summary>
		/// Initializes a new instance of the EmployeeSchedule class.
		/// </summary>
		public EmployeeSchedule() : base() {}

		/// <summary>
		/// Initializes a new instance of the EmployeeSchedule class with explicitly defined data.
		/// </summary>
		/// <param name="info">The serialization information object.</param>
		/// <param name="context">The streaming context object.</param>
		public EmployeeSchedule(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Adds a Data object to the application.
        /// This functionality has been deprecated in favour of the base Add() method.
        /// </summary>
        /// <returns>A Result that indicates the success/failure of the component method being invoked.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddEmployeeSchedule()
		{
			// Delegates to Add, so callers of this wrapper get the same overlap trimming and
			// splitting; Add and Update themselves call this method on the split-off piece of a
			// schedule.
			return Add();
		}

		/// <summary>
		/// Saves updates made to a Data object.
        /// This functionality has been deprecated in favour of the base Update() method.
		/// </summary>
        /// <returns>A Result that indicates the success/failure of the component method being invoked.</returns>		
        [Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateEmployeeSchedule()
		{
			// Delegates to Update, with its conflict handling; nothing else is done here.
			return Update();
		}

		/// <summary>
		/// Adds a Data object to the application.
		/// </summary>
		/// <returns>A Result that indicates the success/failure of the component method being invoked.</returns>
		public override Result Add()
		{
			#region Declare and set member objects

			// Starts as success, so the conflict query below always runs; each later step runs
			// only while results stays successful, and the schema, select and transaction calls
			// either replace it or add to it.
			Result results = Result.Success;

			// Cleared when a stored schedule fully covers this one; then no row is written.
			bool goodToGo = true;
			DataSetPager scheduleSet = null;

			#endregion Declare and set member objects

			#region Requirement: Ensure that there are no conflicts

			if(results.IsSuccess)
			{
				CDBSchema dBSchema = null;
				DBOperativeCollection selectFields = new DBOperativeCollection();
				DBOperativeCollection whereClause = new DBOperativeCollection();
				DBOperativeCollection overlapWhereClause = new DBOperativeCollection();

				#region Populate Database Objects

				// Only the start and completion times are read back, as columns 0 and 1 of the
				// result table used by the loop below.
				selectFields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime"));
				selectFields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime"));

				// Limits the query to schedules of the same employee; a null Employee throws here,
				// before any transaction begins.
				whereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.Employee", ComparisonOperator.Equals, ((IEmployeeBase)this.Employee).EmployeeID));

				// Two ranges intersect when each starts no later than the other ends. Both tests
				// are inclusive, so a stored schedule ending exactly at this start (08:00–09:00
				// against 09:00–17:00) is also returned.
				overlapWhereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.LessOrEquals, this.ScheduledCompletionDateTime));
				overlapWhereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterOrEquals, this.ScheduledStartDateTime));

            	// The overlap pair is nested as its own group and joined with AND to the employee
            	// condition.
            	whereClause.Add(new IDOpNestCollection(overlapWhereClause, Concatinator.And, Concatinator.And));

				#endregion Populate Database Objects

				#region Obtain DB Data

				DataSource dataSource = new DataSource();
				SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.GetProvider());

				#region Generate a Schema
				// The schema must be generated and the data source initialised before the select;
				// a failure in either leaves scheduleSet null and skips every later step.
				results = schemaLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule", ref dBSchema);
				if(results.IsSuccess)
				{
					// Initialise the Datasource with the generated schema, and using the configuration settings of the component
					results = dataSource.Init(dBSchema, this.GetProvider());
				}
				#endregion Generate a Schema

				if(results.IsSuccess) { results = dataSource.Select_AsSingleTable(selectFields, whereClause, ref scheduleSet); }

				#endregion Obtain DB Data
			}

			#endregion Requirement: Ensure that there are no conflicts
			
			#region Special Requirement: modify and add portions of the Schedule
			// scheduleSet is only read when the select succeeded, so a null set is never indexed.
			if(results.IsSuccess && scheduleSet.Tables[0].Rows.Count > 0)
			{
				foreach(DataRow r in scheduleSet.Tables[0].Rows)
				{
					DateTime start = (DateTime)r[0];
					DateTime end = (DateTime)r[1];
					// The query tested overlap against the original times, but earlier rows may
					// already have trimmed this schedule. Each row is therefore tested again
					// against the current range and skipped if it no longer intersects.
					if(start > this.ScheduledCompletionDateTime || end < this.ScheduledStartDateTime)
					{
						continue;
					}

					// The stored schedule covers this one wholly, e.g. stored 08:00–18:00 against
					// 09:00–17:00; nothing can be kept, so the write is skipped.
					if(start <= this.ScheduledStartDateTime && end >= this.ScheduledCompletionDateTime)
					{
						goodToGo = false;
					}
					else if(start <= this.ScheduledStartDateTime && this.ScheduledCompletionDateTime > end)
					{
						// The stored schedule overlaps the beginning: for 09:00–17:00 against
						// stored 08:00–12:00, this start moves to 12:00, giving 12:00–17:00.
						this.ScheduledStartDateTime = end;
					}
					else if(this.ScheduledStartDateTime < start && this.ScheduledCompletionDateTime <= end)
					{
						// The stored schedule overlaps the end: for 09:00–17:00 against stored
						// 15:00–18:00, this completion moves to 15:00, giving 09:00–15:00.
						this.ScheduledCompletionDateTime = start;
					}
					else if(this.ScheduledStartDateTime < start && end < this.ScheduledCompletionDateTime)
					{
						// The stored schedule lies strictly inside this one, so this schedule is
						// split: for 09:00–17:00 against stored 12:00–13:00, a new component takes
						// 13:00–17:00 and this one keeps 09:00–12:00.
						IEmployeeSchedule newSchedule = (IEmployeeSchedule)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.EmployeeSchedule", UserInfo);
						if(newSchedule != null)
						{
							// The copy carries this schedule's other values; its times are then
							// set to the part after the stored schedule.
							newSchedule.CopyFrom(this, false);
							newSchedule.ScheduledStartDateTime = end;
							newSchedule.ScheduledCompletionDateTime = this.ScheduledCompletionDateTime;
							// The piece is added at once, before this schedule's own transaction
							// starts, and its result is combined into results.
							results += newSchedule.AddEmployeeSchedule();
						}
						// This must run after the copy has taken the old completion time.
						this.ScheduledCompletionDateTime = start;
					}
				}
			}
			#endregion  Special Requirement: modify and add portions of the Schedule
			
			#region Add

			if(results.IsSuccess)
			{
				// When false, nothing is written and results is returned as it stands.
				if(goodToGo)
				{
					#region SQL Transaction BEGIN

					// Begin, commit and rollback all use the same transaction name.
					results = BeginTransaction("A_1113_2358");
					if (results.IsSuccess)
					{
						try
						{
							results = AddInternal();
							#region SQL Transaction COMMIT/END
							if (results.IsSuccess)
							{
								// Commit's result replaces results; on failure the rollback result
								// is added, so both outcomes are reported.
								results = CommitTransaction("A_1113_2358");
							}
							else
							{
								results += RollBackTransaction("A_1113_2358");
							}
							#endregion SQL Transaction COMMIT/END
						}
						#region Catch exceptions
						catch (Exception exception)
						{
							results += RollBackTransaction("A_1113_2358");
							// An exception from AddInternal triggers a rollback and adds a severe
							// error that carries the exception.
							results += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.SevereError, exception);
						}
						#endregion Catch exceptions
					}
					#endregion SQL Transaction BEGIN
				}
			}
			#endregion Add
			
			#region Return
			return results;
			#endregion Return
		}

        /// <summary>
        /// Saves updates made to a Data object.
        /// </summary>
        /// <returns>A Result that indicates the success/failure of the component method being invoked.</returns>
        public override Result Update()
        {
                #region Declare and set member objects

                Result results = Result.Success;

                bool goodToGo = true;
                DataSetPager scheduleSet = null;

                #endregion Declare and set member objects

                #region Requirement: Ensure that there are no conflicts
                if(results.IsSuccess)
                {
                    CDBSchema dBSchema = null;
                    DBOperativeCollection selectFields = new DBOperativeCollection();
                    DBOperativeCollection whereClause = new DBOperativeCollection();
                    DBOperativeCollection overlapWhereClause = new DBOperativeCollection();

                    #region Populate Database Objects

                    selectFields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime"));
                    selectFields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime"));
                    // This schedule's own stored row usually overlaps its new times too;
                    // ScheduleKey is read as column 2 so the loop can ignore that row.
                    selectFields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduleKey"));

				    whereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.Employee", ComparisonOperator.Equals, ((IEmployeeBase)this.Employee).EmployeeID));

				    overlapWhereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.LessOrEquals, this.ScheduledCompletionDateTime));
				    overlapWhereClause.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterOrEquals, this.ScheduledStartDateTime));

                    whereClause.Add(new IDOpNestCollection(overlapWhereClause, Concatinator.And, Concatinator.And));

                    #endregion Populate Database Objects

                    #region Obtain DB Data

                    DataSource dataSource = new DataSource();
                    SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.GetProvider());

                    #region Generate a Schema
				    results = schemaLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule", ref dBSchema);
                    if(results.IsSuccess)
                    {
				        // Initialise the Datasource with the generated schema, and using the configuration settings of the component
				        results = dataSource.Init(dBSchema, this.GetProvider());
                    }
                    #endregion Generate a Schema

                    if(results.IsSuccess) { results = dataSource.Select_AsSingleTable(selectFields, whereClause, ref scheduleSet); }

                    #endregion Obtain DB Data
                }

                #endregion Requirement: Ensure that there are no conflicts
			
                #region Special Requirement: modify and add portions of the Schedule
                // As in Add, the set is only read after a successful select.
                if(results.IsSuccess && scheduleSet.Tables[0].Rows.Count > 0)
                {
                    foreach(DataRow r in scheduleSet.Tables[0].Rows)
                    {
                        // Skips this schedule's own row; the key is compared as an integer.
                        if(Converter.CastToInt(r[2]) != this.ScheduleKey)
                        {
                            DateTime start = (DateTime)r[0];
                            DateTime end = (DateTime)r[1];
                            // This schedule may already have been trimmed by earlier rows, so
                            // overlap is tested again against its current range.
                            if(start > this.ScheduledCompletionDateTime || end < this.ScheduledStartDateTime)
                            {
                                continue;
                            }

                            // The same four cases as in Add: covered wholly, overlapping the
                            // start, overlapping the end, or lying inside.
                            if(start <= this.ScheduledStartDateTime && end >= this.ScheduledCompletionDateTime)
                            {
                                goodToGo = false;
                            }
                            else if(start <= this.ScheduledStartDateTime && this.ScheduledCompletionDateTime > end)
                            {
                                this.ScheduledStartDateTime = end;
                            }
                            else if(this.ScheduledStartDateTime < start && end >= this.ScheduledCompletionDateTime)
                            {
                                this.ScheduledCompletionDateTime = start;
                            }
                            else if(this.ScheduledStartDateTime < start && end < this.ScheduledCompletionDateTime)
                            {
                                // The split piece is inserted as a new record through
                                // AddEmployeeSchedule, while this record is updated with the
                                // shortened range.
                                IEmployeeSchedule newSchedule = (IEmployeeSchedule)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.EmployeeSchedule", UserInfo);
                                if(newSchedule != null)
                                {
                                    newSchedule.CopyFrom(this, false);
                                    newSchedule.ScheduledStartDateTime = end;
                                    newSchedule.ScheduledCompletionDateTime = this.ScheduledCompletionDateTime;
                                    results += newSchedule.AddEmployeeSchedule();
                                }
                                this.ScheduledCompletionDateTime = start;
                            }
                        }
                    }
                }
                #endregion Special Requirement: modify and add portions of the Schedule

                #region Update

                if(results.IsSuccess)
                {
                    if(goodToGo)
                    {
                        #region SQL Transaction BEGIN

                        results = BeginTransaction("U_1113_2358");
				        if (results.IsSuccess)
				        {
					        try
					        {
						        // UpdateInternal runs inside the transaction, under the same
						        // commit and rollback rules as in Add.
						        results = UpdateInternal();
						        #region SQL Transaction COMMIT/END
						        if (results.IsSuccess)
						        {
							        results = CommitTransaction("U_1113_2358");
						        }
						        else
						        {
							        results += RollBackTransaction("U_1113_2358");
						        }
						        #endregion SQL Transaction COMMIT/END
					        }
					        #region Catch exceptions
					        catch (Exception exception)
					        {
						        results += RollBackTransaction("U_1113_2358");
						        // An exception from UpdateInternal triggers a rollback and adds a
						        // severe error that carries the exception.
						        results += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.SevereError, exception);
					        }
					        #endregion Catch exceptions
				        }
				        #endregion SQL Transaction BEGIN
                    }
                    else
                    {
                        // Unlike Add, a wholly covered schedule is reported to the caller as an
                        // error result.
                        results = new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, "The schedule lies within another schedule of the employee and is not updated.");
                    }
                }
                #endregion Update
			
                #region Return
                return results;
                #endregion Return
		}

		/// <summary>
		/// Deletes an employee schedule from the application.
		/// </summary>
		/// <returns>A Result that indicates the success/failure of the component method being invoked.</returns>
		public override Result Delete()
		{
			#region Declare and set member objects
			Result results = Result.Success;
			#endregion Declare and set member objects

			#region SQL Transaction BEGIN

			// Delete does no overlap check and only wraps DeleteInternal in its own named
			// transaction.
			results = BeginTransaction("D_1113_2358");
			if (results.IsSuccess)
			{
				try
				{
					results = DeleteInternal();
					#region SQL Transaction COMMIT/END
					if (results.IsSuccess)
					{
						results = CommitTransaction("D_1113_2358");
					}
					else
					{
						// A failed DeleteInternal is rolled back, and the rollback result is added
						// to the failure.
						results += RollBackTransaction("D_1113_2358");
					}
					#endregion SQL Transaction COMMIT/END
				}
				#region Catch exceptions
				catch (Exception exception)
				{
					results += RollBackTransaction("D_1113_2358");
					results += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.SevereError, exception);
				}
				#endregion Catch exceptions
			}
			#endregion SQL Transaction BEGIN

			#region Return
			return results;
			#endregion Return
		}
	}
}
