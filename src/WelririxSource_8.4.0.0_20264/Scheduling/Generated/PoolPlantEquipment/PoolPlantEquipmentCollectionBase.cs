using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// This is the class used to implement the PoolPlantEquipmentMCCollection business component
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PoolPlantEquipmentCollectionBase : LinkComponentCollection, IPoolPlantEquipmentCollectionBase 
	{
		
		private PoolPlantEquipmentBase.PoolPlantEquipmentBaseData _poolPlantEquipmentBaseData = new PoolPlantEquipmentBase.PoolPlantEquipmentBaseData();
		
		
		#region Constructors

		/// <summary>
		/// The Constructor for the PoolPlantEquipmentCollectionBase object
		/// </summary>
		public PoolPlantEquipmentCollectionBase()
		{
			m_sTableName = "POOLPLANTEQUIP";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLEQKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLPEQTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>The Serialization constructor for the PoolPlantEquipmentCollectionBase object.</para>
		/// 
		/// <para>This constructor is needed to ensure that the 
		/// object can be serialized correctly when it is being passed between the server and
		/// the client.</para>
		/// </summary>
		/// <param name="info">
		/// <para>The SerializationInfo object that contains all the data components for
		/// the PoolPlantEquipmentCollectionBase object that are being transfered over the wire
		/// between the server and the client.</para>
		/// </param>
		/// <param name="context">
		/// <para>The StreamingContext object that provides the context information for
		/// the PoolPlantEquipmentCollectionBase object <paramref name="info"/>.</para>
		/// </param>
		/// <seealso cref="PoolPlantEquipmentCollectionBase(SerializationInfo info, StreamingContext context)"/>
		/// <seealso cref="SerializationInfo"/>
		/// <seealso cref="StreamingContext"/>
		public PoolPlantEquipmentCollectionBase(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
			m_sTableName = "POOLPLANTEQUIP";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLEQKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLPEQTYPE"));
			SetDefaultValues();
		}
		#endregion

		/// <summary>
		/// <para>The moniker for the child component of this collection, that is the moniker of the component that loads the objects of the collection.</para>
		/// 
		/// <para><b>For example:</b> the <b>Welririx.Cashiering.CashieringCollection</b> component loads <b>Welririx.Cashiering.Cashiering</b> 
		/// components.thus for the CashieringCollection collection component the ChildMoniker has the value of <b></b>Welririx.Cashiering.Cashiering</b>.</para>
		/// </summary>
		protected override string ChildMoniker 
		{ 
			get
			{
				return "Welririx.ResourcesManager.Scheduling.PoolPlantEquipment";
			}
		}

		#region Get/Set Methods

		/// <summary>
		/// The value for the <see cref="Welririx.AssetManagement.IAsset.AssetKey">COMPKEY</see> column.
		/// </summary>
		/// <value>
		/// <para>This is a required property.</para>
		/// </value>
		public virtual Int32 Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _poolPlantEquipmentBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool raiseEvent = false;

				if (_poolPlantEquipmentBaseData.COMPKEY != value)
				{
					_poolPlantEquipmentBaseData.SetDirty("COMPKEY");
					raiseEvent = true;
					IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						PoolEquipmentKey = NullDefault.IntDefault;;
					}
				}



				if (Component.IsEmptyValue(value))
				{
					_poolPlantEquipmentBaseData.SetNull("COMPKEY");
					_poolPlantEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolPlantEquipmentBaseData.SetNotNull("COMPKEY");
					_poolPlantEquipmentBaseData.COMPKEY = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("COMPKEY", _poolPlantEquipmentBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// The value for the POOLPLANTEQUIP.POOLEQKEY column.
		/// </summary>
		/// <value>
		/// <para>This is the key column of the table.</para>
		/// </value>
		public virtual Int32 PoolEquipmentKey
		{
			get	{ return _poolPlantEquipmentBaseData.POOLEQKEY; }
			set
			{
				bool parentChanged = false;
				bool raise = false;

				if (_poolPlantEquipmentBaseData.POOLEQKEY != value)
				{
					_poolPlantEquipmentBaseData.SetDirty("POOLEQKEY");
					raise = true;
					IsValid = false;
					IsLoaded = false;
					parentChanged = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_poolPlantEquipmentBaseData.SetNull("POOLEQKEY");
					_poolPlantEquipmentBaseData.POOLEQKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolPlantEquipmentBaseData.SetNotNull("POOLEQKEY");
					_poolPlantEquipmentBaseData.POOLEQKEY = value;
				}

				if (parentChanged)
				{
					NotifyParent();
				}

				if (raise)
				{
					InternalOnPropertyChanged("POOLEQKEY", _poolPlantEquipmentBaseData.POOLEQKEY);
				}
			}
		}

		/// <summary>
		/// The value for the <see cref="Welririx.ResourcesManager.Scheduling.IPoolPlantEquipmentType.KeyPoolPlantEquipmentType">POOLKEY</see> column.
		/// </summary>
		/// <value>
		/// <para>This is a required property.</para>
		/// </value>
		public virtual Int32 PoolType
		{
			get
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}
				return _poolPlantEquipmentBaseData.POOLKEY;
			}
			set
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}
				bool raiseEvent = false;

				if (_poolPlantEquipmentBaseData.POOLKEY != value)
				{
					_poolPlantEquipmentBaseData.SetDirty("POOLKEY");
					raiseEvent = true;
					IsValid = false;

					if (Component.IsEmptyValue(value))
					{
						PoolEquipmentKey = NullDefault.IntDefault;;
					}
				}



				if (Component.IsEmptyValue(value))
				{
					_poolPlantEquipmentBaseData.SetNull("POOLKEY");
					_poolPlantEquipmentBaseData.POOLKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolPlantEquipmentBaseData.SetNotNull("POOLKEY");
					_poolPlantEquipmentBaseData.POOLKEY = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("POOLKEY", _poolPlantEquipmentBaseData.POOLKEY);
				}
			}
		}
		#endregion

		/// <summary>
		/// <para>For core components this is the License that will enable this component through the LicenseManager, 
		/// for non core components this should return a empty string.</para>
		/// </summary>
		/// <seealso cref="LicenseProvider"/>
		public override String SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The underlying data component for the component containing the meta data for the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _poolPlantEquipmentBaseData;
			}

		}

		/// <summary>
		/// The interface method used to get a particular value on this component
		/// </summary>
		/// <param name="name">The name of the item to get the value from</param>
		/// <returns>An object representing the data element that was requested</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _poolPlantEquipmentBaseData.COMPKEY;
					break;
				case "POOLEQKEY":
					retVal = _poolPlantEquipmentBaseData.POOLEQKEY;
					break;
				case "POOLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retVal = _poolPlantEquipmentBaseData.POOLKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}


		/// <summary>
		/// Returns the specified Schema Table
		/// </summary>
		/// <param name="oTable"><see cref="Welririx.Core.Data.SchemaTable" /> where table will be returned</param>
		///<returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>Method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2031</term>
		///			<description>Method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>Method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>Method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		///</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PoolPlantEquipmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the specified Schema Table
		/// </summary>
		/// <param name="oTable"><see cref="Welririx.Core.Data.SchemaTable" /> where table will be returned</param>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>Method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2031</term>
		///			<description>Method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>Method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>Method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PoolPlantEquipmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// The interface method used to set a particular value on this component
		/// </summary>
		/// <param name="name">The name of the value to be set</param>
		/// <param name="value">An object representing the value to be set</param>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>Method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2031</term>
		///			<description>Method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>Method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>Method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _poolPlantEquipmentBaseData.COMPKEY)
						{
							_poolPlantEquipmentBaseData.SetDirty("COMPKEY");
							IsValid = false;

							_poolPlantEquipmentBaseData.COMPKEY = (Int32)value;
							InternalOnPropertyChanged("COMPKEY", _poolPlantEquipmentBaseData.COMPKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("POOLEQKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_poolPlantEquipmentBaseData.SetNull("COMPKEY");
						}
						else
						{
							_poolPlantEquipmentBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						retVal = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "POOLEQKEY":
					if (value is Int32)
					{
						if ((Int32)value != _poolPlantEquipmentBaseData.POOLEQKEY)
						{
							_poolPlantEquipmentBaseData.SetDirty("POOLEQKEY");
							IsValid = false;
							IsLoaded = false;

							_poolPlantEquipmentBaseData.POOLEQKEY = (Int32)value;

							NotifyParent();

							InternalOnPropertyChanged("POOLEQKEY", _poolPlantEquipmentBaseData.POOLEQKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_poolPlantEquipmentBaseData.SetNull("POOLEQKEY");
						}
						else
						{
							_poolPlantEquipmentBaseData.SetNotNull("POOLEQKEY");
						}
					}
					else
					{
						retVal = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "POOLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _poolPlantEquipmentBaseData.POOLKEY)
						{
							_poolPlantEquipmentBaseData.SetDirty("POOLKEY");
							IsValid = false;

							_poolPlantEquipmentBaseData.POOLKEY = (Int32)value;
							InternalOnPropertyChanged("POOLKEY", _poolPlantEquipmentBaseData.POOLKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("POOLEQKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_poolPlantEquipmentBaseData.SetNull("POOLKEY");
						}
						else
						{
							_poolPlantEquipmentBaseData.SetNotNull("POOLKEY");
						}
					}
					else
					{
						retVal = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(Int32).ToString(), Convert.ToString(value)));
					}
					break;
				default:

					retVal = base.SetDataValue(name, value);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// <para>This method sets all 'public writable' columns of primary and subordinate
		/// tables to appropriate default values.Invocation of this method assumes a new 
		/// record for the underlying table needs to be created.</para>
		/// </summary>
		/// <seealso cref="PoolPlantEquipmentCollectionBase.SetDefaultValues"/>
		public override void SetDefaultValues()
		{
			_poolPlantEquipmentBaseData.ADDBY = NullDefault.StringDefault;
			_poolPlantEquipmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_poolPlantEquipmentBaseData.ASSIGNORDER = NullDefault.IntDefault;
			_poolPlantEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
			_poolPlantEquipmentBaseData.MODBY = NullDefault.StringDefault;
			_poolPlantEquipmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_poolPlantEquipmentBaseData.POOLEQKEY = NullDefault.IntDefault;
			_poolPlantEquipmentBaseData.POOLKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
