namespace garnelio.VALLAVO {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DelZhongziResponse ServiceSoap.DelZhongzi(DelZhongziRequest request) {
            return base.Channel.DelZhongzi(request);
        }
        
        public string DelZhongzi(string apiKey, int id) {
            DelZhongziRequest inValue = new DelZhongziRequest();
            inValue.Body = new DelZhongziRequestBody();
            inValue.Body.apiKey = apiKey;
            inValue.Body.id = id;
            DelZhongziResponse retVal = ((ServiceSoap)(this)).DelZhongzi(inValue);
            return retVal.Body.DelZhongziResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddZhongziResponse ServiceSoap.AddZhongzi(AddZhongziRequest request) {
            return base.Channel.AddZhongzi(request);
        }
        
        public string AddZhongzi(string apiKey, string title, int ztype, string zCont, byte[] zCont2, string geshi, string psd) {
            AddZhongziRequest inValue = new AddZhongziRequest();
            inValue.Body = new AddZhongziRequestBody();
            inValue.Body.apiKey = apiKey;
            inValue.Body.title = title;
            inValue.Body.ztype = ztype;
            inValue.Body.zCont = zCont;
            inValue.Body.zCont2 = zCont2;
            inValue.Body.geshi = geshi;
            inValue.Body.psd = psd;
            AddZhongziResponse retVal = ((ServiceSoap)(this)).AddZhongzi(inValue);
            return retVal.Body.AddZhongziResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditZhongziResponse ServiceSoap.EditZhongzi(EditZhongziRequest request) {
            return base.Channel.EditZhongzi(request);
        }
        
        public string EditZhongzi(string apiKey, int id, string title, int ztype, string zCont, bool editFile, byte[] zCont2, string geshi, string psd) {
            EditZhongziRequest inValue = new EditZhongziRequest();
            inValue.Body = new EditZhongziRequestBody();
            inValue.Body.apiKey = apiKey;
            inValue.Body.id = id;
            inValue.Body.title = title;
            inValue.Body.ztype = ztype;
            inValue.Body.zCont = zCont;
            inValue.Body.editFile = editFile;
            inValue.Body.zCont2 = zCont2;
            inValue.Body.geshi = geshi;
            inValue.Body.psd = psd;
            EditZhongziResponse retVal = ((ServiceSoap)(this)).EditZhongzi(inValue);
            return retVal.Body.EditZhongziResult;
        }
        
        public void AddDownCount(int id) {
            base.Channel.AddDownCount(id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdateListResponse ServiceSoap.GetUpdateList(GetUpdateListRequest request) {
            return base.Channel.GetUpdateList(request);
        }
        
        public ZhongziClass[] GetUpdateList(int lastID) {
            GetUpdateListRequest inValue = new GetUpdateListRequest();
            inValue.Body = new GetUpdateListRequestBody();
            inValue.Body.lastID = lastID;
            GetUpdateListResponse retVal = ((ServiceSoap)(this)).GetUpdateList(inValue);
            return retVal.Body.GetUpdateListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetZhongziURLResponse ServiceSoap.GetZhongziURL(GetZhongziURLRequest request) {
            return base.Channel.GetZhongziURL(request);
        }
        
        public string GetZhongziURL(string hash) {
            GetZhongziURLRequest inValue = new GetZhongziURLRequest();
            inValue.Body = new GetZhongziURLRequestBody();
            inValue.Body.hash = hash;
            GetZhongziURLResponse retVal = ((ServiceSoap)(this)).GetZhongziURL(inValue);
            return retVal.Body.GetZhongziURLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetListResponse ServiceSoap.GetList(GetListRequest request) {
            return base.Channel.GetList(request);
        }
        
        public ZhongziListClass GetList(string keyWord, int page) {
            GetListRequest inValue = new GetListRequest();
            inValue.Body = new GetListRequestBody();
            inValue.Body.keyWord = keyWord;
            inValue.Body.page = page;
            GetListResponse retVal = ((ServiceSoap)(this)).GetList(inValue);
            return retVal.Body.GetListResult;
        }
    }
}
