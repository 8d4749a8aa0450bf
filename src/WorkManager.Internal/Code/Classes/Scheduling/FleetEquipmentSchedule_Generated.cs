namespace Welririx.ResourcesManager.Scheduling
{
  using System;
  using System.Data;
  using System.Runtime.Serialization;
  using Welririx.AssetManagement;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Data.Paging;

  /// <summary>
  /// This auto generated class provides run-time access to the all the possible fields that can be associated with the FleetEquipmentSchedule business object. This object inherits from FleetEquipmentScheduleBase.
  /// </summary>
  /// <remarks>
  /// This object's underlying schema consists of the following tables:
  /// <list type="">
  /// <item>FEQSCHEDULE</item>
  /// </list>
  /// </remarks>
  /// <development>
  /// This file was automatically generated. Add additional functionality to the "FleetEquipmentSchedule.cs" file, as future updates may overwrite this file.
  /// </development>
  [Serializable]
  public class FleetEquipmentSchedule : FleetEquipmentScheduleBase, IFleetEquipmentSchedule, ISchedule
  {       
    /// <summary>
    /// This method is strictly used by the framework. Programmers should never use this constructor.
    /// </summary>
    public FleetEquipmentSchedule() : base() {}

    /// <summary>
    /// This method is strictly used by the framework. Programmers should never use this constructor.
    /// </summary>
    /// <param name="info">The serialization information object.</param>
    /// <param name="context">The streaming context to serialize/deserialize the data in.</param>
    public FleetEquipmentSchedule(SerializationInfo info,StreamingContext context) : base(info,context) {} 

    /// <summary>
    /// This method has been deprecated, use the Add method.
    /// </summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public new Result AddFleetEquipmentSchedule()
    {
      // Delegates to Add, so the same overlap trimming and splitting apply.
      return this.Add();
    }
    
    /// <summary>
    /// This method is used to add the current component to the database if it is valid, and will attempt to apply any business logic that it can.
    /// </summary>
    /// <returns>IT WILL RETURN ONE OF THE FOLLOWING: Added | Discarded | WillBeAdded | MissingInformation | Error</returns>
    public override Result Add()
    {
      Result lastResult = Result.Success;
      bool adding = true;
      DataSetPager pager = null;
      CDBSchema schema = null;
      DBOperativeCollection searchCriteria = new DBOperativeCollection();
      DBOperativeCollection conditionsToChecked = new DBOperativeCollection();      
      DBOperativeCollection fields = new DBOperativeCollection();
      // The column order here fixes the row layout read below: index 0 is the start, index 1 is
      // the completion.
      fields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime"));
      fields.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime"));
      searchCriteria.Add(new IDOperativeByCommonID(
        "ResourcesManager.Scheduling", 
        "FleetEquipmentSchedule.Asset", ComparisonOperator.Equal, this.Asset.AssetKey));

      // Overlap test with inclusive ends: an existing schedule for the same asset matches when it
      // starts no later than this one ends and ends no earlier than this one starts.
      conditionsToChecked.Add(new IDOperativeByCommonID(
        "ResourcesManager.Scheduling",
        "FleetEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, this.ScheduledCompletionDateTime));
      conditionsToChecked.Add(new IDOperativeByCommonID(
        "ResourcesManager.Scheduling",
        "FleetEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, this.ScheduledStartDateTime));

      searchCriteria.Add(new IDOpNestCollection(conditionsToChecked, Concatinator.And, Concatinator.And));
     DataSource source = new DataSource();     
     SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());
     lastResult = loader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule", ref schema);
     if (lastResult.IsSuccess)
       lastResult = source.Init(schema, this.GetProvider());
      if (lastResult.IsSuccess)
        lastResult = source.Select_AsSingleTable(fields, searchCriteria, ref pager);
      if (lastResult.IsSuccess && pager.Tables[0].Rows.Count > 0)
        {            
          foreach (DataRow row in pager.Tables[0].Rows)
          {
            DateTime scheduleStartDateTime = (DateTime)row[0];
            DateTime scheduleCompletionDateTime = (DateTime)row[1];
            // The overlap is checked again because earlier rows may already have narrowed this
            // schedule, so a row from the query can stop overlapping.
            if (scheduleStartDateTime > this.ScheduledCompletionDateTime || scheduleCompletionDateTime < this.ScheduledStartDateTime)
              continue;

            // An existing schedule covers the whole range, so nothing is stored. Add still returns
            // the current result.
            if (scheduleStartDateTime <= this.ScheduledStartDateTime && scheduleCompletionDateTime >= this.ScheduledCompletionDateTime)
            {
              adding = false;
              continue;
            }

            // An existing schedule overlaps the front, so this schedule now starts where that one
            // ends.
            if (scheduleStartDateTime <= this.ScheduledStartDateTime && this.ScheduledCompletionDateTime > scheduleCompletionDateTime)
            {
              this.ScheduledStartDateTime = scheduleCompletionDateTime;
              continue;
            }           

            // An existing schedule overlaps the back, so this schedule now ends where that one
            // starts.
            if (this.ScheduledStartDateTime < scheduleStartDateTime && scheduleCompletionDateTime >= this.ScheduledCompletionDateTime)
            {
              this.ScheduledCompletionDateTime = scheduleStartDateTime;
              continue;
            }

            // An existing schedule lies strictly inside this one, so the range is split. For
            // example, 08:00–17:00 around an existing 10:00–12:00 adds a new 12:00–17:00 schedule,
            // and this one becomes 08:00–10:00.
            if (this.ScheduledStartDateTime < scheduleStartDateTime && scheduleCompletionDateTime < this.ScheduledCompletionDateTime)
            {
              IFleetEquipmentSchedule newFleetEquipmentSchedule = (IFleetEquipmentSchedule)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.FleetEquipmentSchedule", this.UserInfo);
              if (newFleetEquipmentSchedule != null)
              {
                newFleetEquipmentSchedule.CopyFrom(this, false);
                newFleetEquipmentSchedule.ScheduledStartDateTime = scheduleCompletionDateTime;
                newFleetEquipmentSchedule.ScheduledCompletionDateTime = this.ScheduledCompletionDateTime;
                // The tail goes through Add again, so it gets its own overlap trimming. It is
                // stored before, and outside, this schedule's transaction. Its result is merged,
                // so a failure there stops this add.
                lastResult += newFleetEquipmentSchedule.AddFleetEquipmentSchedule();                
              }

              this.ScheduledCompletionDateTime = scheduleStartDateTime;
              continue;
            }
          }
        }

      if (lastResult.IsSuccess)
      {
        if (adding)
        {
          // The same transaction name must be used for begin, commit and rollback.
          lastResult = this.BeginTransaction("A_1113_6731");
          if (lastResult.IsSuccess)
          {
            try
            {
              lastResult = this.AddInternal();
              if (lastResult.IsSuccess)
                lastResult = this.CommitTransaction("A_1113_6731");
              else
                lastResult += this.RollBackTransaction("A_1113_6731");
            }
            catch (Exception e)
            {
              // On an exception the transaction is rolled back first, and then an add-failed error
              // carrying the exception is appended.
              lastResult += this.RollBackTransaction("A_1113_6731");
              lastResult += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, e);
            }
          }
        }
      }
      return lastResult;
    }
    
    /// <summary>
    /// This method is used to update the current component to the database if it is valid, and will attempt to apply any business logic that it can.
    /// </summary>
    /// <returns> IT WILL RETURN ONE OF THE FOLLOWING: Updated | Discarded | WillBeAdded | MissingInformation | WillBeUpdated | NestedError | Error</returns>
    public override Result Update()
    {
      Result lastResult = Result.Success;
      // Update runs no overlap check. It only wraps UpdateInternal in its own named transaction.
      lastResult = this.BeginTransaction("U_1113_6731");
      if (lastResult.IsSuccess)
      {
        try
        {
          lastResult = this.UpdateInternal();
          if (lastResult.IsSuccess)
            lastResult = this.CommitTransaction("U_1113_6731");
          else
            lastResult += this.RollBackTransaction("U_1113_6731");
        }
        catch (Exception e)
        {
          // The rollback is added to the result before the update-failed error that carries the
          // exception.
          lastResult += this.RollBackTransaction("U_1113_6731");
          lastResult += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, e);
        }
      }
      return lastResult;
    }    
    
    /// <summary>
    /// This method is used to delete the current component from the database if it is valid, and will attempt to apply any business logic that it can.
    /// </summary>
    /// <returns>IT WILL RETURN ONE OF THE FOLLOWING: Deleted | Discarded | MissingInformation | NotFound | Error</returns>
    public override Result Delete()
    {
      Result lastResult = Result.Success;      
      // Delete wraps DeleteInternal in its own named transaction, so on failure the delete is
      // rolled back.
      lastResult = this.BeginTransaction("D_1113_6731");
      if (lastResult.IsSuccess)
      {
        try
        {
          lastResult = this.DeleteInternal();
          if (lastResult.IsSuccess)
            lastResult = this.CommitTransaction("D_1113_6731");
          else
            lastResult += this.RollBackTransaction("D_1113_6731");
        }
        catch (Exception e)
        {
          lastResult += this.RollBackTransaction("D_1113_6731");
          lastResult += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, e);
        }
      }
      return lastResult;
    }       
  }
}
