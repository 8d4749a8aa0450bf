/*
 * Adds a day-based schedule lookup and transaction-wrapped persistence to the usage-group plant
 * and equipment entity on top of its base class. GetResourceSchedules filters schedule rows by
 * this entity's asset, keeps those whose start and completion times overlap one calendar day, and
 * folds them into a table keyed by start time. Add, Update and Delete each open a named
 * transaction, run the base's internal operation, then commit on success or roll back on failure
 * or exception, and return the resulting Result.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// Business object / entity class for UsageGroupPlantEquipment.
    /// </summary>
    [Serializable()]
    public class UsageGroupPlantEquipment : Welririx.ResourcesManager.Scheduling.UsageGroupPlantEquipmentBase,IUsageGroupPlantEquipment
    {
        #region Constructors
        public UsageGroupPlantEquipment():base()
        {
        }
        /// <summary>
        /// Deserialization constructor; all state restoration is left to the base constructor.
        /// </summary>
        public UsageGroupPlantEquipment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {
        }
        #endregion

        /// <summary>
        ///  Method created for backward compatability.Use the Add Method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddGroupPlantEquipment()
        {
                // Delegates to Add, so callers of the obsolete name still get the same transaction
                // handling.
                return this.Add();
        }

        #region Get Resource Schedules

        /// <summary>
        /// Returns the query Result and fills htResScheduled with start time mapped to the latest
        /// completion time seen for that start; the table is empty if the query fails or finds no
        /// rows.
        /// </summary>
        public Result GetResourceSchedules(DateTime CheckDate, out Hashtable htResScheduled)
        {
            Core.Result res = Core.Result.Success;
            // Assigned before any work so the out parameter is valid on every return path,
            // including schema or select failures.
            htResScheduled = new Hashtable();

            // Only the date part of CheckDate is used: for a CheckDate at 14:30, MyDay is that
            // day's midnight and EndDay is 23:59:59 plus 59 ms.
            DateTime EndDay = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 23, 59, 59, 59);
            DateTime MyDay = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 0, 0, 0, 0);

            //Data
            DataSetPager dsp = null;
            //Schema
            CDBSchema cdbSchema = null;

            //DB Collections
            DBOperativeCollection whereColl = new DBOperativeCollection();

            DBOperativeCollection dblAndCollStartDateTime = new DBOperativeCollection();

            DBOperativeCollection dblOrCollCompleteDateTime = new DBOperativeCollection();
            DBOperativeCollection dblAndCollCompleteDateTime = new DBOperativeCollection();

            DBOperativeCollection returnColumns = new DBOperativeCollection();

            //Columns returned
            returnColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime"));//Start
            // Column order matters: the row reader below takes index 0 as the start and index 1 as
            // the completion.
            returnColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime"));//End

            //Where filter
            whereColl.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.Asset", ComparisonOperator.Equals, this.Asset.AssetKey));
            // Together with the next condition this is the overlap test: a schedule from 22:00 the
            // previous day to 01:00 on CheckDate passes, since it starts before EndDay and ends
            // after MyDay.
            dblAndCollStartDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, EndDay));
            dblAndCollStartDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, MyDay));

            dblOrCollCompleteDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThan, MyDay));
            dblOrCollCompleteDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan, EndDay));

            // Appended as a nested group using Concatinator.and and Concatinator.Not.
            dblAndCollStartDateTime.Add(new IDOpNestCollection(dblOrCollCompleteDateTime, Concatinator.and, Concatinator.Not));

            dblAndCollCompleteDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.LessThan, MyDay));
            dblAndCollCompleteDateTime.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThan, EndDay));

            dblAndCollStartDateTime.Add(new IDOpNestCollection(dblAndCollCompleteDateTime, Concatinator.and, Concatinator.Not));


            // The whole time-window group is joined to the asset filter as one nested clause.
            whereColl.Add(new IDOpNestCollection(dblAndCollStartDateTime, Concatinator.and, Concatinator.and));



            //Get the data
            DataSource dtSrc = new DataSource();
            SchemaLoader schLoader = ServerApplication.GetSchemaLoader(base.GetProvider());

            // Each later step runs only if the one before succeeded, so res holds the first
            // failure and dsp stays untouched after it.
            res = schLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule", ref cdbSchema);
            if( res.IsSuccess ) res = dtSrc.Init(cdbSchema, base.GetProvider());
            if (res.IsSuccess) res = dtSrc.Select_AsSingleTable(returnColumns, whereColl, ref dsp);

            // The success check short-circuits before dsp is dereferenced, so a failed select
            // never reaches the Tables access.
            if (res.IsSuccess && dsp.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dsp.Tables[0].Rows)
                {
                    // Both casts require the two selected columns to hold non-null dates.
                    DateTime dtStart = (DateTime) dr[0];
                    DateTime dtEnd = (DateTime)dr[1];

                    // Duplicate start times keep only the longest schedule: rows starting at 08:00
                    // and ending at 10:00 and 12:00 leave one entry, 08:00 mapped to 12:00.
                    if (!htResScheduled.Contains(dtStart) || (DateTime)htResScheduled[dtStart] < dtEnd)
                    {
                        htResScheduled[dtStart] = dtEnd;
                    }
                }
            }

            return res;
        }
        #endregion

        /// <summary>
        /// Wraps the base insert in a transaction; the same tag literal is passed to begin, commit
        /// and rollback.
        /// </summary>
        public override Welririx.Core.Result Add()
        {
            Core.Result res = Core.Result.Success;
            #region Transaction - Opening
            // If the transaction cannot be opened, its failing Result is returned and AddInternal
            // is never called.
            res = base.BeginTransaction("A_1113_6639");
            if (res.IsSuccess)
            {
            // Add wrapper always catches and rolls back transactions in case 
            // a developer tries to write weird validation code! Do not 
            // remove the Try/Catch block!!!
            try
            {
            #endregion
            #region Transaction - InternalUpdate
            res = base.AddInternal();
            if (res.IsSuccess)
            {                   
                // On success the commit Result replaces res, so the returned value reflects
                // whether the commit itself worked.
                res = base.CommitTransaction("A_1113_6639");
            }
            else
            {
                // The rollback Result is added to the AddInternal failure rather than replacing
                // it, keeping the original error visible.
                res += base.RollBackTransaction("A_1113_6639");
            }
            }
            catch (Exception ex)//Do not remove!
            {
            // Always catch, rollback and add the ex to the result.
            res += base.RollBackTransaction("A_1113_6639");
            // The exception is carried inside an extremely severe add-failed Result, so Add
            // reports it instead of throwing.
            res += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentAddComponentFailed, Welririx.Core.ResultSeverity.ExtremelySevere, ex);
            }
            }
            #endregion
            return res;
        }

        /// <summary>
        /// Same transaction pattern as Add, around UpdateInternal with its own tag and an
        /// update-failed result code.
        /// </summary>
        public override Welririx.Core.Result Update()
        {
            Core.Result res = Core.Result.Success;
            #region Transaction - Opening
            res = base.BeginTransaction("U_1113_6639");
            if (res.IsSuccess)
            {
            // Add wrapper always catches and rolls back transactions in case 
            // a developer tries to write weird validation code! Do not 
            // remove the Try/Catch block!!!
            try
            {
            #endregion
            #region Transaction - InternalUpdate
            res = base.UpdateInternal();
            if (res.IsSuccess)
            {                   
                res = base.CommitTransaction("U_1113_6639");
            }
            else
            {
                res += base.RollBackTransaction("U_1113_6639");
            }
            }
            catch (Exception ex)//Do not remove!
            {
            // Always catch, rollback and add the ex to the result.
            res += base.RollBackTransaction("U_1113_6639");
            res += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentUpdateComponentFailed, Welririx.Core.ResultSeverity.ExtremelySevere, ex);
            }
            }
            #endregion
            return res;
        }

        /// <summary>
        /// Same transaction pattern as Add, around DeleteInternal with its own tag and a
        /// delete-failed result code.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            Core.Result res = Core.Result.Success;
            #region Transaction - Opening
            res = base.BeginTransaction("D_1113_6639");
            if (res.IsSuccess)
            {
            // Add wrapper always catches and rolls back transactions in case 
            // a developer tries to write weird validation code! Do not 
            // remove the Try/Catch block!!!
            try
            {
            #endregion
            #region Transaction - InternalUpdate
            res = base.DeleteInternal();
            if (res.IsSuccess)
            {                   
                res = base.CommitTransaction("D_1113_6639");
            }
            else
            {
                res += base.RollBackTransaction("D_1113_6639");
            }
            }
            catch (Exception ex)//Do not remove!
            {
            // Always catch, rollback and add the ex to the result.
            res += base.RollBackTransaction("D_1113_6639");
            res += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentDeleteComponentFailed, Welririx.Core.ResultSeverity.ExtremelySevere, ex);
            }
            }
            #endregion
            return res;
        }

    } 
}
