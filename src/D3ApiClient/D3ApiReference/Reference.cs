using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace D3ApiClient.D3ApiReference
{
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BasicHttpBinding_IApiScheduleService", Namespace = "http://digispot.ru")]
    [XmlInclude(typeof(DBItem[]))]
    [XmlInclude(typeof(Property[]))]
    public class BasicHttpBinding_IApiScheduleService : SoapHttpClientProtocol
    {
        private bool useDefaultCredentialsSetExplicitly;
        private SendOrPostCallback GetScheduleListOperationCompleted;
        private SendOrPostCallback GetScheduleBlockListByIntervalOperationCompleted;
        private SendOrPostCallback AddScheduleBlocksOperationCompleted;
        private SendOrPostCallback DeleteScheduleBlocksOperationCompleted;
        private SendOrPostCallback UpdateScheduleBlocksOperationCompleted;
        public BasicHttpBinding_IApiScheduleService()
        {
            if (IsLocalFileSystemWebService(Url))
            {
                UseDefaultCredentials = true;
                useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                useDefaultCredentialsSetExplicitly = true;
            }
        }
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (IsLocalFileSystemWebService(base.Url) && !useDefaultCredentialsSetExplicitly && !IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                useDefaultCredentialsSetExplicitly = true;
            }
        }
        public event GetScheduleListCompletedEventHandler GetScheduleListCompleted;
        public event GetScheduleBlockListByIntervalCompletedEventHandler GetScheduleBlockListByIntervalCompleted;
        public event AddScheduleBlocksCompletedEventHandler AddScheduleBlocksCompleted;
        public event DeleteScheduleBlocksCompletedEventHandler DeleteScheduleBlocksCompleted;
        public event UpdateScheduleBlocksCompletedEventHandler UpdateScheduleBlocksCompleted;
        [SoapDocumentMethod("http://digispot.ru/IApiScheduleService/GetScheduleList", RequestNamespace = "http://digispot.ru", ResponseNamespace = "http://digispot.ru", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public Schedule[] GetScheduleList()
        {
            object[] results = Invoke("GetScheduleList", new object[0]);
            return ((Schedule[])results[0]);
        }
        public void GetScheduleListAsync()
        {
            GetScheduleListAsync(null);
        }
        public void GetScheduleListAsync(object userState)
        {
            if (GetScheduleListOperationCompleted == null)
            {
                GetScheduleListOperationCompleted = OnGetScheduleListOperationCompleted;
            }
            InvokeAsync("GetScheduleList", new object[0], GetScheduleListOperationCompleted, userState);
        }
        private void OnGetScheduleListOperationCompleted(object arg)
        {
            if ((GetScheduleListCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                GetScheduleListCompleted(this, new GetScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [SoapDocumentMethod("http://digispot.ru/IApiScheduleService/GetScheduleBlockListByInterval", RequestNamespace = "http://digispot.ru", ResponseNamespace = "http://digispot.ru", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        public ScheduleBlock[] GetScheduleBlockListByInterval([XmlElement(IsNullable = true)] string schedule_id, System.DateTime @from, [XmlIgnore()] bool fromSpecified, System.DateTime to, [XmlIgnore()] bool toSpecified)
        {
            object[] results = Invoke("GetScheduleBlockListByInterval", new object[] { schedule_id, @from, fromSpecified, to, toSpecified });
            return ((ScheduleBlock[])(results[0]));
        }
        public void GetScheduleBlockListByIntervalAsync(string schedule_id, System.DateTime @from, bool fromSpecified, System.DateTime to, bool toSpecified)
        {
            GetScheduleBlockListByIntervalAsync(schedule_id, @from, fromSpecified, to, toSpecified, null);
        }

        public void GetScheduleBlockListByIntervalAsync(string schedule_id, System.DateTime @from, bool fromSpecified, System.DateTime to, bool toSpecified, object userState)
        {
            if (GetScheduleBlockListByIntervalOperationCompleted == null)
            {
                GetScheduleBlockListByIntervalOperationCompleted = OnGetScheduleBlockListByIntervalOperationCompleted;
            }
            InvokeAsync("GetScheduleBlockListByInterval", new object[] { schedule_id, @from, fromSpecified, to, toSpecified }, GetScheduleBlockListByIntervalOperationCompleted, userState);
        }
        private void OnGetScheduleBlockListByIntervalOperationCompleted(object arg)
        {
            if ((GetScheduleBlockListByIntervalCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                GetScheduleBlockListByIntervalCompleted(this, new GetScheduleBlockListByIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [SoapDocumentMethod("http://digispot.ru/IApiScheduleService/AddScheduleBlocks", RequestNamespace = "http://digispot.ru", ResponseNamespace = "http://digispot.ru", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string AddScheduleBlocks([XmlElement(IsNullable = true)] string schedule_id, [XmlArray(IsNullable = true)] ScheduleBlock[] blocks)
        {
            object[] results = Invoke("AddScheduleBlocks", new object[] { schedule_id, blocks });
            return ((string)(results[0]));
        }
        public void AddScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks)
        {
            AddScheduleBlocksAsync(schedule_id, blocks, null);
        }
        public void AddScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks, object userState)
        {
            if (AddScheduleBlocksOperationCompleted == null)
            {
                AddScheduleBlocksOperationCompleted = OnAddScheduleBlocksOperationCompleted;
            }
            InvokeAsync("AddScheduleBlocks", new object[] { schedule_id, blocks }, AddScheduleBlocksOperationCompleted, userState);
        }
        private void OnAddScheduleBlocksOperationCompleted(object arg)
        {
            if ((AddScheduleBlocksCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                AddScheduleBlocksCompleted(this, new AddScheduleBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [SoapDocumentMethod("http://digispot.ru/IApiScheduleService/DeleteScheduleBlocks", RequestNamespace = "http://digispot.ru", ResponseNamespace = "http://digispot.ru", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DeleteScheduleBlocks([XmlElement(IsNullable = true)] string schedule_id, [XmlArray(IsNullable = true)] ScheduleBlock[] blocks)
        {
            object[] results = Invoke("DeleteScheduleBlocks", new object[] { schedule_id, blocks });
            return ((string)(results[0]));
        }

        public void DeleteScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks)
        {
            DeleteScheduleBlocksAsync(schedule_id, blocks, null);
        }
        public void DeleteScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks, object userState)
        {
            if (DeleteScheduleBlocksOperationCompleted == null)
            {
                DeleteScheduleBlocksOperationCompleted = OnDeleteScheduleBlocksOperationCompleted;
            }
            InvokeAsync("DeleteScheduleBlocks", new object[] { schedule_id, blocks }, DeleteScheduleBlocksOperationCompleted, userState);
        }
        private void OnDeleteScheduleBlocksOperationCompleted(object arg)
        {
            if ((DeleteScheduleBlocksCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                DeleteScheduleBlocksCompleted(this, new DeleteScheduleBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [SoapDocumentMethod("http://digispot.ru/IApiScheduleService/UpdateScheduleBlocks", RequestNamespace = "http://digispot.ru", ResponseNamespace = "http://digispot.ru", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string UpdateScheduleBlocks([XmlElement(IsNullable = true)] string schedule_id, [XmlArray(IsNullable = true)] ScheduleBlock[] blocks)
        {
            object[] results = Invoke("UpdateScheduleBlocks", new object[] { schedule_id, blocks });
            return ((string)(results[0]));
        }
        public void UpdateScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks)
        {
            UpdateScheduleBlocksAsync(schedule_id, blocks, null);
        }
        public void UpdateScheduleBlocksAsync(string schedule_id, ScheduleBlock[] blocks, object userState)
        {
            if (UpdateScheduleBlocksOperationCompleted == null)
            {
                UpdateScheduleBlocksOperationCompleted = OnUpdateScheduleBlocksOperationCompleted;
            }
            InvokeAsync("UpdateScheduleBlocks", new object[] { schedule_id, blocks }, UpdateScheduleBlocksOperationCompleted, userState);
        }
        private void OnUpdateScheduleBlocksOperationCompleted(object arg)
        {
            if ((UpdateScheduleBlocksCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                UpdateScheduleBlocksCompleted(this, new UpdateScheduleBlocksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }
        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null) || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }

    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class Field
    {

        private string titleField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetFieldListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetFieldListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Field[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Field[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class ScheduleItem
    {

        private string dbIdField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string DbId
        {
            get
            {
                return this.dbIdField;
            }
            set
            {
                this.dbIdField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class ScheduleBlock
    {

        private ScheduleItem[] scheduleItemsField;

        private System.DateTime timeOfBlockField;

        private bool timeOfBlockFieldSpecified;

        private string uIDField;

        [XmlArray(IsNullable = true)]
        public ScheduleItem[] ScheduleItems
        {
            get
            {
                return this.scheduleItemsField;
            }
            set
            {
                this.scheduleItemsField = value;
            }
        }

        public System.DateTime TimeOfBlock
        {
            get
            {
                return this.timeOfBlockField;
            }
            set
            {
                this.timeOfBlockField = value;
            }
        }

        [XmlIgnore()]
        public bool TimeOfBlockSpecified
        {
            get
            {
                return this.timeOfBlockFieldSpecified;
            }
            set
            {
                this.timeOfBlockFieldSpecified = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class Schedule
    {

        private string titleField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetScheduleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetScheduleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }


        public Schedule[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Schedule[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetScheduleBlockListByIntervalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetScheduleBlockListByIntervalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ScheduleBlock[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ScheduleBlock[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class AddScheduleBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal AddScheduleBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class DeleteScheduleBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal DeleteScheduleBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class UpdateScheduleBlocksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal UpdateScheduleBlocksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class AttributeInfo
    {

        private string titleField;

        private string typeField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class Property
    {

        private string titleField;

        private string uIDField;

        private object valueField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public object Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetItemTypeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetItemTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ItemType[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ItemType[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class DBItem
    {

        private Property[] propertiesField;

        private string uIDField;

        [XmlArray(IsNullable = true)]
        public Property[] Properties
        {
            get
            {
                return this.propertiesField;
            }
            set
            {
                this.propertiesField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetDBItemsByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetDBItemsByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DBItem[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((DBItem[])(this.results[0]));
            }
        }
    }


    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public class GetDBItemsByQueryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetDBItemsByQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DBItem[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((DBItem[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class AddDBItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal AddDBItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DBItem[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((DBItem[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class UpdateDBItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal UpdateDBItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class DeleteDBItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal DeleteDBItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class AttributeValue
    {

        private string titleField;

        private string typeField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class Category
    {

        private string titleField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }


    [GeneratedCode("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://digispot.ru")]
    public class ItemType
    {

        private string titleField;

        private string uIDField;

        [XmlElement(IsNullable = true)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        [XmlElement(IsNullable = true)]
        public string UID
        {
            get
            {
                return this.uIDField;
            }
            set
            {
                this.uIDField = value;
            }
        }
    }



    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetCategoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetCategoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Category[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Category[])(this.results[0]));
            }
        }
    }


    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetAttributeValueListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal GetAttributeValueListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AttributeValue[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AttributeValue[])(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public delegate void GetScheduleListCompletedEventHandler(object sender, GetScheduleListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public delegate void GetScheduleBlockListByIntervalCompletedEventHandler(object sender, GetScheduleBlockListByIntervalCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public delegate void AddScheduleBlocksCompletedEventHandler(object sender, AddScheduleBlocksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public delegate void DeleteScheduleBlocksCompletedEventHandler(object sender, DeleteScheduleBlocksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    public delegate void UpdateScheduleBlocksCompletedEventHandler(object sender, UpdateScheduleBlocksCompletedEventArgs e);
}
