using System;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PoolTypeCodeCollectionBase : ComponentCodeCollection, IPoolTypeCodeCollectionBase
    {
        PoolTypeCodeBase.PoolTypeCodeBaseData _poolTypeCodeBaseData = new PoolTypeCodeBase.PoolTypeCodeBaseData();

        #region Construction

        public PoolTypeCodeCollectionBase()
        {
            m_sTableName = "POOLTYPECODE";
            KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
            this.SetDefaultValues();
        }

        public PoolTypeCodeCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            m_sTableName = "POOLTYPECODE";
            KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
            this.SetDefaultValues();
        }

        #endregion

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.ResourcesManager.Scheduling.PoolTypeCode";
            }
        }

        #region Public properties

        public virtual string Code
        {
            get
            {
                return _poolTypeCodeBaseData.CODE;
            }
            set
            {
                bool needToNotify = false;
                bool raiseChanging = false;

                if (_poolTypeCodeBaseData.CODE != value)
                {
                    _poolTypeCodeBaseData.SetDirty("CODE");

                    raiseChanging = true;

                    IsValid = false;
                    IsLoaded = false;
                    needToNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _poolTypeCodeBaseData.SetNull("CODE");
                    _poolTypeCodeBaseData.CODE = NullDefault.StringDefault;

                }
                else
                {
                    _poolTypeCodeBaseData.SetNotNull("CODE");
                    _poolTypeCodeBaseData.CODE = value;
                }

                if (needToNotify)
                    NotifyParent();

                if (raiseChanging)
                    InternalOnPropertyChanged("CODE",_poolTypeCodeBaseData.CODE);

            }
        }

        #endregion

        public override string SystemLicense { get { return ""; } }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore 
        { 
		    get { return _poolTypeCodeBaseData; }
	    }

        public override object GetDataValue(string name)
        {
            object retData = null;
            switch (name.ToUpper())
            {
                case "CODE":
                    retData = _poolTypeCodeBaseData.CODE;
                    break;
                default:
                    retData = base.GetDataValue(name);
                    break;
            }

            return retData;
        }


        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PoolTypeCodeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PoolTypeCodeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is String)
                    {
                        if ((String)value != _poolTypeCodeBaseData.CODE)
                        {
                            _poolTypeCodeBaseData.SetDirty("CODE");

                            IsValid = false;
                            IsLoaded = false;
                            _poolTypeCodeBaseData.CODE = (String)value;

                            NotifyParent();

                            
                            InternalOnPropertyChanged("CODE",_poolTypeCodeBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _poolTypeCodeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _poolTypeCodeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        public override void SetDefaultValues()
        {
            _poolTypeCodeBaseData.ADDBY = NullDefault.StringDefault;
            _poolTypeCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _poolTypeCodeBaseData.CODE = NullDefault.StringDefault;
            _poolTypeCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _poolTypeCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _poolTypeCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _poolTypeCodeBaseData.MODBY = NullDefault.StringDefault;
            _poolTypeCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
}
