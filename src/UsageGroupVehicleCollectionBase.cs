/*
 * Maps a collection of usage group vehicle links onto the USGGROUPVEH table. It exposes three
 * integer key fields, COMPKEY, GROUPKEY and GRPEQKEY, all held in one
 * UsageGroupVehicleBase.UsageGroupVehicleBaseData record. Each field can be reached through a
 * typed property or through the name-based GetDataValue and SetDataValue. On a change, both paths
 * set the dirty and null flags, clear IsValid and raise a property-changed notification. Setting
 * COMPKEY or GROUPKEY to an empty value also resets GRPEQKEY, and any change to GRPEQKEY marks the
 * collection unloaded and notifies the parent. Reads of COMPKEY and GROUPKEY may first run
 * LoadByKey when CanAutoLoad allows it.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core.Data.Paging;

using System.Collections.Generic;

#pragma warning disable 1591

namespace Welririx.ResourcesManager.Scheduling
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UsageGroupVehicleCollectionBase : LinkComponentCollection, IUsageGroupVehicleCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{

		#region Class Data
		/// <summary>
		/// Single backing record for every field read or written below. SetDefaultValues fills it,
		/// and UnderlyingDataStore returns this same instance.
		/// </summary>
		UsageGroupVehicleBase.UsageGroupVehicleBaseData _usageGroupVehicleBaseData = new UsageGroupVehicleBase.UsageGroupVehicleBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// GRPEQKEY is registered as the key column, while COMPKEY and GROUPKEY are the identifying
		/// columns. The parent linkage ties GROUPKEY to USGGROUPKEY. Defaults are applied last, so
		/// the backing record starts out holding null-default values.
		/// </summary>
		public UsageGroupVehicleCollectionBase() : base()
		{
			m_sTableName = "USGGROUPVEH";
			this.KeyColumns.Add(new DBRef( m_sTableName, "GRPEQKEY"));
	
			this.IDColumns.Add(new DBRef( m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef( m_sTableName, "GROUPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			SetDefaultValues();
		}
		public UsageGroupVehicleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USGGROUPVEH";
			this.KeyColumns.Add(new DBRef( m_sTableName, "GRPEQKEY"));
	
			this.IDColumns.Add(new DBRef( m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef( m_sTableName, "GROUPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region PUBLIC PROPERTIES and METHODS
		/// <summary>
		/// Type name of the item this collection holds, returned as a fixed string.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.UsageGroupVehicle";
			}
		}

		public virtual int Asset
		{
			get
			{
				// When CanAutoLoad allows it for COMPKEY, LoadByKey runs first, so the returned
				// value comes from the loaded record.
				if (CanAutoLoad("COMPKEY"))
				{
				    LoadByKey();
				}
				return _usageGroupVehicleBaseData.COMPKEY;
			}
			set
			{
				// Loading happens before the comparison below, so a change is detected against the
				// loaded value rather than the default.
				if (CanAutoLoad("COMPKEY"))
				{
				    LoadByKey();
				}
				bool notify = false;
				if (_usageGroupVehicleBaseData.COMPKEY != value)
				{
				    _usageGroupVehicleBaseData.SetDirty("COMPKEY");
					notify = true;
					IsValid = false;
					// Clearing COMPKEY also clears GroupAssetKey. Through its own setter, that
					// marks the collection unloaded and notifies the parent.
					if(Component.IsEmptyValue(value))
					{
						GroupAssetKey = NullDefault.IntDefault; //Reset
					}
				}

				// The null flag and stored value are updated on every call, even when nothing
				// changed, and an empty value is stored as NullDefault.IntDefault. Example:
				// setting 42 over 42 raises no notification but still marks COMPKEY not-null.
				if(Component.IsEmptyValue(value))
				{
				    _usageGroupVehicleBaseData.SetNull("COMPKEY");
				    _usageGroupVehicleBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
				    _usageGroupVehicleBaseData.SetNotNull("COMPKEY");
				    _usageGroupVehicleBaseData.COMPKEY = value;
				}
				if(notify)
				    InternalOnPropertyChanged("COMPKEY", _usageGroupVehicleBaseData.COMPKEY);

			}
		}

		public virtual int GroupAssetKey
		{
			get
			{
				// Unlike COMPKEY and GROUPKEY, this key is never auto-loaded; the getter returns
				// whatever is stored.
				return _usageGroupVehicleBaseData.GRPEQKEY;
			}
			set
			{
				bool notifyParent = false;
				bool notify = false;
				// A changed key clears IsLoaded as well as IsValid. The new value is stored first,
				// then NotifyParent runs, then the property-changed notification fires.
				if (_usageGroupVehicleBaseData.GRPEQKEY != value)
				{
				    _usageGroupVehicleBaseData.SetDirty("GRPEQKEY");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if(Component.IsEmptyValue(value))
				{
				    _usageGroupVehicleBaseData.SetNull("GRPEQKEY");
				    _usageGroupVehicleBaseData.GRPEQKEY = NullDefault.IntDefault;
				}
				else
				{
				    _usageGroupVehicleBaseData.SetNotNull("GRPEQKEY");
				    _usageGroupVehicleBaseData.GRPEQKEY = value;
				}
				if(notifyParent)
					NotifyParent();
				if(notify)
				    InternalOnPropertyChanged("GRPEQKEY", _usageGroupVehicleBaseData.GRPEQKEY);

			}
		}

		/// <summary>
		/// Mirrors Asset for GROUPKEY, including the auto-load before the comparison and the reset
		/// of GroupAssetKey when the value is cleared.
		/// </summary>
		public virtual int UsageGroup
		{
			get
			{
				if (CanAutoLoad("GROUPKEY"))
				{
				    LoadByKey();
				}
				return _usageGroupVehicleBaseData.GROUPKEY;
			}
			set
			{
				if (CanAutoLoad("GROUPKEY"))
				{
				    LoadByKey();
				}
				bool notify = false;
				if (_usageGroupVehicleBaseData.GROUPKEY != value)
				{
				    _usageGroupVehicleBaseData.SetDirty("GROUPKEY");
					notify = true;
					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						GroupAssetKey = NullDefault.IntDefault; //Reset
					}
				}

				if(Component.IsEmptyValue(value))
				{
				    _usageGroupVehicleBaseData.SetNull("GROUPKEY");
				    _usageGroupVehicleBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
				    _usageGroupVehicleBaseData.SetNotNull("GROUPKEY");
				    _usageGroupVehicleBaseData.GROUPKEY = value;
				}
				if(notify)
				    InternalOnPropertyChanged("GROUPKEY", _usageGroupVehicleBaseData.GROUPKEY);

			}
		}

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageGroupVehicleBaseData;
			}
		}
		
		/// <summary>
		/// Names match case-insensitively because the switch uses the upper-cased name, and any
		/// other name goes to the base class. COMPKEY and GROUPKEY may auto-load first; GRPEQKEY
		/// never does. Values come back as boxed ints.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
            switch(name.ToUpper())
            {
			
				case "COMPKEY" : 
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					result = _usageGroupVehicleBaseData.COMPKEY;
					break;

				case "GROUPKEY" : 
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					result = _usageGroupVehicleBaseData.GROUPKEY;
					break;

				case "GRPEQKEY" : 
					result = _usageGroupVehicleBaseData.GRPEQKEY;
					break;

                default:
                    result = base.GetDataValue(name);
                    break; 
			}
			return result;
		}

		/// <summary>
		/// Delegates to UsageGroupVehicleBase, so the item and the collection share one schema
		/// definition.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageGroupVehicleBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageGroupVehicleBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Name-based counterpart of the properties that reports problems through its Result. Only
		/// an int is accepted; any other value, even a boxed long, leaves the field untouched and
		/// yields a ComponentInvalidValue error naming the field, Int32 and the value as text.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
		    switch (name.ToUpper())
			{
			
				case "COMPKEY" : 
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					// Unlike in the Asset setter, the new value is stored and announced before the
					// GRPEQKEY reset, and an empty int is stored as given rather than replaced by
					// NullDefault.IntDefault.
					if (value is int)
					{
					    int daValue = (int)value;
						if (daValue != _usageGroupVehicleBaseData.COMPKEY)
						{
						    _usageGroupVehicleBaseData.SetDirty("COMPKEY");
							IsValid = false;
							_usageGroupVehicleBaseData.COMPKEY = daValue;
						    InternalOnPropertyChanged("COMPKEY", _usageGroupVehicleBaseData.COMPKEY);
							if(Component.IsEmptyValue(value))
							{
								// The reset goes back through SetDataValue, so the GRPEQKEY case
								// below clears IsLoaded and notifies the parent.
								SetDataValue("GRPEQKEY", NullDefault.IntDefault); //Reset
							}
						}

				        if(Component.IsEmptyValue(value))
				        {
				            _usageGroupVehicleBaseData.SetNull("COMPKEY");
				        }
				        else
				        {
				            _usageGroupVehicleBaseData.SetNotNull("COMPKEY");
				        }
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
					break;

				case "GROUPKEY" : 
					if (CanAutoLoad(name))
					{
					    LoadByKey();
					}
					if (value is int)
					{
					    int daValue = (int)value;
						if (daValue != _usageGroupVehicleBaseData.GROUPKEY)
						{
						    _usageGroupVehicleBaseData.SetDirty("GROUPKEY");
							IsValid = false;
							_usageGroupVehicleBaseData.GROUPKEY = daValue;
						    InternalOnPropertyChanged("GROUPKEY", _usageGroupVehicleBaseData.GROUPKEY);
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("GRPEQKEY", NullDefault.IntDefault); //Reset
							}
						}

				        if(Component.IsEmptyValue(value))
				        {
				            _usageGroupVehicleBaseData.SetNull("GROUPKEY");
				        }
				        else
				        {
				            _usageGroupVehicleBaseData.SetNotNull("GROUPKEY");
				        }
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
					break;

				// GRPEQKEY never auto-loads. A change clears IsValid and IsLoaded and calls
				// NotifyParent before InternalOnPropertyChanged, the same order as the
				// GroupAssetKey setter.
				case "GRPEQKEY" : 

					if (value is int)
					{
					    int daValue = (int)value;
						if (daValue != _usageGroupVehicleBaseData.GRPEQKEY)
						{
						    _usageGroupVehicleBaseData.SetDirty("GRPEQKEY");
							IsValid = false;
							IsLoaded = false;
							_usageGroupVehicleBaseData.GRPEQKEY = daValue;
							NotifyParent();
						    InternalOnPropertyChanged("GRPEQKEY", _usageGroupVehicleBaseData.GRPEQKEY);
						}

				        if(Component.IsEmptyValue(value))
				        {
				            _usageGroupVehicleBaseData.SetNull("GRPEQKEY");
				        }
				        else
				        {
				            _usageGroupVehicleBaseData.SetNotNull("GRPEQKEY");
				        }
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(Int32).ToString(), Convert.ToString(value)}));
					}
					break;
                default:
                    result = base.SetDataValue(name, value);
                    break; 
            }
			return result;
		}

		/// <summary>
		/// Puts every field of the backing record back to its null default, including ADDBY,
		/// ADDDTTM, MODBY and MODDTTM, then lets the base class reset its own state.
		/// </summary>
		public override void SetDefaultValues() 
		{
				_usageGroupVehicleBaseData.ADDBY = (string)NullDefault.StringDefault;
				_usageGroupVehicleBaseData.ADDDTTM = (DateTime)NullDefault.DateTimeDefault;
				_usageGroupVehicleBaseData.COMPKEY = (int)NullDefault.IntDefault;
				_usageGroupVehicleBaseData.GROUPKEY = (int)NullDefault.IntDefault;
				_usageGroupVehicleBaseData.GRPEQKEY = (int)NullDefault.IntDefault;
				_usageGroupVehicleBaseData.MODBY = (string)NullDefault.StringDefault;
				_usageGroupVehicleBaseData.MODDTTM = (DateTime)NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}

#pragma warning restore 1591
