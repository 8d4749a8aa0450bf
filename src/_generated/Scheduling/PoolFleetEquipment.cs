using System;

namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// This is a component class for PoolFleetEquipment that represents a record in the POOLFLEETEQUIP table 
    /// </summary>
    //****************************
    // Version Information
    // Version - 8.4.0.1510
    //****************************

    [Serializable()]  
    public class PoolFleetEquipment : PoolFleetEquipmentBase, IPoolFleetEquipment
    {
        #region Constructors
        /// <summary>
        /// constructor
        /// </summary>
        public PoolFleetEquipment()
            : base()
        {
        }

        /// <summary>
        /// constructor used with serialization
        /// </summary>
        public PoolFleetEquipment( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            :  base(info, context)
        {
        }
        #endregion Constructors

        #region AddPoolFleetEquipment
        /// <summary>
        /// Method to add a new record of PoolFleetEquipment
        /// </summary>
        /// <remarks>
        /// This method has been deprecated.
        /// Please use the Add() method for adding new records.
        /// </remarks>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddPoolFleetEquipment()
        {
            // Delegates so the obsolete entry point also runs inside the transaction in Add.
            return Add();
        }
        #endregion AddPoolFleetEquipment

        #region GetResourceAvailability
        /// <summary>
        /// Method to find out the Resource availability
        /// </summary>
        /// <param name="CheckDate"></param>
        /// <param name="strStartTime"></param>
        /// <param name="strEndTime"></param>
        /// <param name="htAvailTime"></param>
        public Welririx.Core.Result GetResourceAvailability(DateTime CheckDate, string strStartTime, string strEndTime, out System.Collections.Hashtable htAvailTime)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            htAvailTime = new System.Collections.Hashtable();
            System.Collections.Hashtable htScheduledTime = new System.Collections.Hashtable();
            System.Collections.Hashtable htTemp = new System.Collections.Hashtable();

            // Both times must be "HH:mm" text; fewer than two parts throws
            // IndexOutOfRangeException, and seconds are always 0. Example: "08:30" gives 08:30:00
            // on CheckDate's day.
            string[] _strStartTime = strStartTime.Split(':');
            string[] _strEndTime = strEndTime.Split(':');
            DateTime _EndTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Welririx.Core.Converter.CastToInt(_strEndTime[0]), Welririx.Core.Converter.CastToInt(_strEndTime[1]), 0);
            DateTime _StartTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Welririx.Core.Converter.CastToInt(_strStartTime[0]), Welririx.Core.Converter.CastToInt(_strStartTime[1]), 0);
            // htAvailTime maps each free window's start to its end and begins as one window
            // covering the whole requested span.
            htAvailTime.Add(_StartTime, _EndTime);

            //Intialize parameters
            Welririx.Core.Data.Paging.DataSetPager oFilteredDataSetPager = null;
            Welririx.Core.Data.CDBSchema oCDBSchema = null;

            ///retrive the busy time based on apparatus key   
            Welririx.Core.Data.DBOperativeCollection oDBSelectOperatives = new Welririx.Core.Data.DBOperativeCollection();
            Welririx.Core.Data.DBOperativeCollection oDBWhereOperatives = new Welririx.Core.Data.DBOperativeCollection();
            oDBSelectOperatives.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime"));
            oDBSelectOperatives.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime"));
            // Where clause manipulation
            oDBWhereOperatives.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.Asset", Welririx.Core.Data.ComparisonOperator.Equals, Asset.AssetKey));
            // These two conditions fetch every booking that overlaps the span, including bookings
            // that only touch its edges. A booking ending exactly at the window start matches no
            // scenario below, so the window stays unchanged.
            oDBWhereOperatives.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime", Welririx.Core.Data.ComparisonOperator.LessThanOrEqual, _EndTime));
            oDBWhereOperatives.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime", Welririx.Core.Data.ComparisonOperator.GreaterThanOrEqual, _StartTime));

            Welririx.Core.Data.DataSource oDataSource = new Welririx.Core.Data.DataSource();
            Welririx.Core.Data.SchemaLoader oSchemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(GetProvider());
            oResult = oSchemaLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule", ref oCDBSchema);
            if (oResult.IsSuccess)
            {
                oResult = oDataSource.Init(oCDBSchema, GetProvider());
            }

            if (oResult.IsSuccess)
            {
                oResult = oDataSource.Select_AsSingleTable(oDBSelectOperatives, oDBWhereOperatives, ref oFilteredDataSetPager);
            }


            if ((oResult.IsSuccess) && (oFilteredDataSetPager.Tables[0].Rows.Count > 0))
            {
                foreach (System.Data.DataRow Row in oFilteredDataSetPager.Tables[0].Rows)
                {
                    DateTime start = (DateTime)Row[0];
                    DateTime end = (DateTime)Row[1];
                    // Bookings with the same start are merged and keep the latest end. Example:
                    // 09:00-10:00 and 09:00-11:00 become 09:00-11:00.
                    if (!htScheduledTime.Contains(start) || (DateTime)htScheduledTime[start] < end)
                    {
                        htScheduledTime[start] = end;
                    }
                }
            }

            if (oResult.IsSuccess && (htScheduledTime.Count > 0))
            {
                // Hashtable order is unspecified, so bookings are applied in no fixed order, each
                // against the windows left by the previous ones.
                System.Collections.IDictionaryEnumerator enumObject = htScheduledTime.GetEnumerator();
                while (enumObject.MoveNext())
                {
                    DateTime start = (DateTime)enumObject.Key;
                    DateTime end = (DateTime)enumObject.Value;
                    htTemp.Clear();
                    // The inner loop walks a snapshot, because changing a Hashtable while
                    // enumerating it throws InvalidOperationException.
                    htTemp = (System.Collections.Hashtable)htAvailTime.Clone();
                    System.Collections.IDictionaryEnumerator enumObject1 = htTemp.GetEnumerator();
                    while (enumObject1.MoveNext())
                    {
                        DateTime keyStart = (DateTime)enumObject1.Key;
                        DateTime keyEnd = (DateTime)enumObject1.Value;

                        //scenario 1: adding condition in between two existing schedules.
                        if ((start > keyStart) && (end < keyEnd))
                        {
                            // A booking strictly inside a window splits it. Example: window
                            // 08:00-17:00 and booking 10:00-11:00 give 08:00-10:00 and
                            // 11:00-17:00. The Contains check avoids the ArgumentException that
                            // Add throws on a duplicate key.
                            htAvailTime[enumObject1.Key] = enumObject.Key; //changing existing schedule endtime.

                            //changing existing schedule starttime.
                            if (htAvailTime.Contains(enumObject.Value)) //this condition is to avoid exception when sceduled end time overlaping next schedule start time.
                                break;
                            else
                                htAvailTime.Add(enumObject.Value, enumObject1.Value);

                            // A booking strictly inside one window cannot touch another window, so
                            // the search stops.
                            break;
                        }

                        //scenario 2: Check for scheduling a maintenance on same time as an existing schedule
                        if ((start <= keyStart) && (end >= keyEnd))
                        {
                            // A booking covering the whole window removes that window.
                            htAvailTime.Remove(enumObject1.Key);
                        }

                        //scenario 3: Check for scheduling job which ends after existing schedule end time
                        if ((start > keyStart) && (end >= keyEnd) && (start < keyEnd))
                        {
                            // A booking that starts inside the window and runs past its end trims
                            // the window end. Example: 08:00-17:00 with 16:00-18:00 becomes
                            // 08:00-16:00.
                            htAvailTime[enumObject1.Key] = enumObject.Key;
                        }

                        //scenario 4: Check for scheduling job, Endtime greater than schedule starttime and less than schedule endtime.
                        if ((start <= keyStart) && (end < keyEnd) && (end > keyStart))
                        {
                            // A booking that starts before the window and ends inside it moves the
                            // window start. Example: 08:00-17:00 with 07:00-09:00 becomes
                            // 09:00-17:00.
                            DateTime dttemp = (DateTime)enumObject1.Value;
                            htAvailTime.Remove(enumObject1.Key);
                            htAvailTime.Add(enumObject.Value, dttemp);
                        }

                    }
                }
            }

            // If the schema, init or select step fails, htAvailTime still holds the single full
            // window, so callers must check the result before using it.
            return oResult;
        }
        #endregion GetResourceAvailability

        #region OveridedMethods
        /// <summary>
        /// This method adds the record within a transaction
        /// </summary>
        /// <returns>A result object indicating the success or failure of this operation</returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // The same transaction name is passed to begin, commit and rollback of this operation;
            // keep them identical.
            oResult = BeginTransaction("A_1113_6665");

            // If the transaction cannot start, AddInternal is never called and the begin failure
            // is returned.
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1113_6665");
                    }
                    else
                    {
                        // += keeps the AddInternal failure and appends the rollback outcome
                        // instead of replacing it.
                        oResult += RollBackTransaction("A_1113_6665");
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions are not rethrown; they are rolled back and returned as an error
                    // result.
                    oResult += RollBackTransaction("A_1113_6665");
                    oResult += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentAddComponentFailed, Welririx.Core.ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }

        /// <summary>
        /// This method updates the record within a transaction
        /// </summary>
        /// <returns>A result object indicating the success or failure of this operation</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // Same pattern as Add, under its own transaction name.
            oResult = BeginTransaction("U_1113_6665");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1113_6665");
                    }
                    else
                    {
                        // += keeps the UpdateInternal failure alongside the rollback outcome.
                        oResult += RollBackTransaction("U_1113_6665");
                    }
                }
                catch (Exception exc)
                {
                    oResult += RollBackTransaction("U_1113_6665");
                    oResult += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentUpdateComponentFailed, Welririx.Core.ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }

        /// <summary>
        /// This method deletes the record within a transaction
        /// </summary>
        /// <returns>A result object indicating the success or failure of this operation</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // Same pattern as Add, under its own transaction name.
            oResult = BeginTransaction("D_1113_6665");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1113_6665");
                    }
                    else
                    {
                        // += keeps the DeleteInternal failure alongside the rollback outcome.
                        oResult += RollBackTransaction("D_1113_6665");
                    }
                }
                catch (Exception exc)
                {
                    oResult += RollBackTransaction("D_1113_6665");
                    oResult += new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentDeleteComponentFailed, Welririx.Core.ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }
        #endregion OverridedMethods
    }
}
