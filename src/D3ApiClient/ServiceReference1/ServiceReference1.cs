namespace D3ApiClient.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://broadcast.example", ConfigurationName="ServiceReference1.IApiDBService")]
    public interface IApiDBService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetPartitions", ReplyAction="http://broadcast.example/IApiDBService/GetPartitionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetPartitionsCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        D3ApiClient.ServiceReference1.PartitionInfo[] GetPartitions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetPartitions", ReplyAction="http://broadcast.example/IApiDBService/GetPartitionsResponse")]
        System.Threading.Tasks.Task<D3ApiClient.ServiceReference1.PartitionInfo[]> GetPartitionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetCategoryList", ReplyAction="http://broadcast.example/IApiDBService/GetCategoryListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetCategoryListCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        D3ApiClient.ServiceReference1.Category[] GetCategoryList(string type_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetCategoryList", ReplyAction="http://broadcast.example/IApiDBService/GetCategoryListResponse")]
        System.Threading.Tasks.Task<D3ApiClient.ServiceReference1.Category[]> GetCategoryListAsync(string type_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetAttriributeList", ReplyAction="http://broadcast.example/IApiDBService/GetAttriributeListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetAttriributeListCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        D3ApiClient.ServiceReference1.AttributeInfo[] GetAttriributeList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetAttriributeList", ReplyAction="http://broadcast.example/IApiDBService/GetAttriributeListResponse")]
        System.Threading.Tasks.Task<D3ApiClient.ServiceReference1.AttributeInfo[]> GetAttriributeListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetAttributeValueList", ReplyAction="http://broadcast.example/IApiDBService/GetAttributeValueListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetAttributeValueListCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        D3ApiClient.ServiceReference1.AttributeValue[] GetAttributeValueList(string attribute_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetAttributeValueList", ReplyAction="http://broadcast.example/IApiDBService/GetAttributeValueListResponse")]
        System.Threading.Tasks.Task<D3ApiClient.ServiceReference1.AttributeValue[]> GetAttributeValueListAsync(string attribute_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByIds", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByIdsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetDBItemsByIdsCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        string[] GetDBItemsByIds(string[] database_ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByIds", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByIdsResponse")]
        System.Threading.Tasks.Task<string[]> GetDBItemsByIdsAsync(string[] database_ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByIdNumbers", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByIdNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetDBItemsByIdNumbersCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        string[] GetDBItemsByIdNumbers(string type_id, System.Nullable<int> version, string[] id_numbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByIdNumbers", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByIdNumbersResponse")]
        System.Threading.Tasks.Task<string[]> GetDBItemsByIdNumbersAsync(string type_id, System.Nullable<int> version, string[] id_numbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByQuery", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByQueryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/GetDBItemsByQueryCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        string[] GetDBItemsByQuery(string type_id, string category_id, int skip, int take, string[] field_ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/GetDBItemsByQuery", ReplyAction="http://broadcast.example/IApiDBService/GetDBItemsByQueryResponse")]
        System.Threading.Tasks.Task<string[]> GetDBItemsByQueryAsync(string type_id, string category_id, int skip, int take, string[] field_ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/AddDBItems", ReplyAction="http://broadcast.example/IApiDBService/AddDBItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/AddDBItemsCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        string[] AddDBItems(string[] db_items_to_create);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/AddDBItems", ReplyAction="http://broadcast.example/IApiDBService/AddDBItemsResponse")]
        System.Threading.Tasks.Task<string[]> AddDBItemsAsync(string[] db_items_to_create);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/UpdateDBItems", ReplyAction="http://broadcast.example/IApiDBService/UpdateDBItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/UpdateDBItemsCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        bool UpdateDBItems(string[] db_items_to_update);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/UpdateDBItems", ReplyAction="http://broadcast.example/IApiDBService/UpdateDBItemsResponse")]
        System.Threading.Tasks.Task<bool> UpdateDBItemsAsync(string[] db_items_to_update);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/DeleteDBItems", ReplyAction="http://broadcast.example/IApiDBService/DeleteDBItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiDBService/DeleteDBItemsCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        bool DeleteDBItems(string[] database_ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiDBService/DeleteDBItems", ReplyAction="http://broadcast.example/IApiDBService/DeleteDBItemsResponse")]
        System.Threading.Tasks.Task<bool> DeleteDBItemsAsync(string[] database_ids);
    }
}

namespace D3ApiClient.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://broadcast.example", ConfigurationName="ServiceReference1.IApiScheduleService")]
    public interface IApiScheduleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/GetScheduleList", ReplyAction="http://broadcast.example/IApiScheduleService/GetScheduleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiScheduleService/GetScheduleListCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        D3ApiClient.ServiceReference1.Schedule[] GetScheduleList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/GetScheduleList", ReplyAction="http://broadcast.example/IApiScheduleService/GetScheduleListResponse")]
        System.Threading.Tasks.Task<D3ApiClient.ServiceReference1.Schedule[]> GetScheduleListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/GetScheduleBlockListByInterval", ReplyAction="http://broadcast.example/IApiScheduleService/GetScheduleBlockListByIntervalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiScheduleService/GetScheduleBlockListByIntervalCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        string[] GetScheduleBlockListByInterval(string schedule_id, System.DateTime from, System.DateTime to);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/GetScheduleBlockListByInterval", ReplyAction="http://broadcast.example/IApiScheduleService/GetScheduleBlockListByIntervalResponse")]
        System.Threading.Tasks.Task<string[]> GetScheduleBlockListByIntervalAsync(string schedule_id, System.DateTime from, System.DateTime to);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/AddScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/AddScheduleBlockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiScheduleService/AddScheduleBlockCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        void AddScheduleBlock(string schedule_id, string block, string template_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/AddScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/AddScheduleBlockResponse")]
        System.Threading.Tasks.Task AddScheduleBlockAsync(string schedule_id, string block, string template_name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/DeleteScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/DeleteScheduleBlockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiScheduleService/DeleteScheduleBlockCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        void DeleteScheduleBlock(string schedule_id, string block_id, System.DateTime block_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/DeleteScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/DeleteScheduleBlockResponse")]
        System.Threading.Tasks.Task DeleteScheduleBlockAsync(string schedule_id, string block_id, System.DateTime block_time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/UpdateScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/UpdateScheduleBlockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(D3ApiClient.ServiceReference1.CommonFault), Action="http://broadcast.example/IApiScheduleService/UpdateScheduleBlockCommonFaultFault", Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
        void UpdateScheduleBlock(string schedule_id, string block_id, System.DateTime time, string block);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://broadcast.example/IApiScheduleService/UpdateScheduleBlock", ReplyAction="http://broadcast.example/IApiScheduleService/UpdateScheduleBlockResponse")]
        System.Threading.Tasks.Task UpdateScheduleBlockAsync(string schedule_id, string block_id, System.DateTime time, string block);
    }
}

namespace D3ApiClient.ServiceReference1 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartitionInfo")]
    public partial class PartitionInfo : object {
        
        private string UIDField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UID {
            get {
                return this.UIDField;
            }
            set {
                this.UIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Category")]
    public partial class Category : object {
        
        private string UIDField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UID {
            get {
                return this.UIDField;
            }
            set {
                this.UIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Schedule")]
    public partial class Schedule : object {
        
        private string UIDField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UID {
            get {
                return this.UIDField;
            }
            set {
                this.UIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeInfo")]
    public partial class AttributeInfo : object {
        
        private string UIDField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UID {
            get {
                return this.UIDField;
            }
            set {
                this.UIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeValue")]
    public partial class AttributeValue : object {
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommonFault", Namespace="http://schemas.datacontract.org/2004/07/D3.Api.Service.FaultContracts")]
    public partial class CommonFault : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApiDBServiceClient : System.ServiceModel.ClientBase<D3ApiClient.ServiceReference1.IApiDBService> {
        
        public ApiDBServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public D3ApiClient.ServiceReference1.PartitionInfo[] GetPartitions() {
            return base.Channel.GetPartitions();
        }
        
        public D3ApiClient.ServiceReference1.Category[] GetCategoryList(string type_id) {
            return base.Channel.GetCategoryList(type_id);
        }
        
        public D3ApiClient.ServiceReference1.AttributeInfo[] GetAttriributeList() {
            return base.Channel.GetAttriributeList();
        }
        
        public D3ApiClient.ServiceReference1.AttributeValue[] GetAttributeValueList(string attribute_id) {
            return base.Channel.GetAttributeValueList(attribute_id);
        }
        
        public string[] GetDBItemsByIds(string[] database_ids) {
            return base.Channel.GetDBItemsByIds(database_ids);
        }
        
        public string[] GetDBItemsByIdNumbers(string type_id, System.Nullable<int> version, string[] id_numbers) {
            return base.Channel.GetDBItemsByIdNumbers(type_id, version, id_numbers);
        }
        
        public string[] GetDBItemsByQuery(string type_id, string category_id, int skip, int take, string[] field_ids) {
            return base.Channel.GetDBItemsByQuery(type_id, category_id, skip, take, field_ids);
        }
        
        public string[] AddDBItems(string[] db_items_to_create) {
            return base.Channel.AddDBItems(db_items_to_create);
        }
        
        public bool UpdateDBItems(string[] db_items_to_update) {
            return base.Channel.UpdateDBItems(db_items_to_update);
        }
        
        public bool DeleteDBItems(string[] database_ids) {
            return base.Channel.DeleteDBItems(database_ids);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApiScheduleServiceClient : System.ServiceModel.ClientBase<D3ApiClient.ServiceReference1.IApiScheduleService> {
        
        public ApiScheduleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public D3ApiClient.ServiceReference1.Schedule[] GetScheduleList() {
            return base.Channel.GetScheduleList();
        }
        
        public string[] GetScheduleBlockListByInterval(string schedule_id, System.DateTime from, System.DateTime to) {
            return base.Channel.GetScheduleBlockListByInterval(schedule_id, from, to);
        }
        
        public void AddScheduleBlock(string schedule_id, string block, string template_name) {
            base.Channel.AddScheduleBlock(schedule_id, block, template_name);
        }
        
        public void DeleteScheduleBlock(string schedule_id, string block_id, System.DateTime block_time) {
            base.Channel.DeleteScheduleBlock(schedule_id, block_id, block_time);
        }
        
        public void UpdateScheduleBlock(string schedule_id, string block_id, System.DateTime time, string block) {
            base.Channel.UpdateScheduleBlock(schedule_id, block_id, time, block);
        }
    }
}
