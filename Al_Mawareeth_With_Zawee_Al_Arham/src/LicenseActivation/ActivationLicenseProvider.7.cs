using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace LicenseActivation
{

    internal partial class ActivationLicenseProvider : LicenseProvider
    {  
        internal partial class HostSettings
        {
            private static Dictionary<string, int> keyIndex;

            internal bool Load(byte[] license)
			{
	            try
	            {
		            MemoryStream license_stream = new MemoryStream(license);
		            BinaryReader reader = new BinaryReader(license_stream);
		
		            license_stream.Position = 0;           
		            byte[] signature = reader.ReadBytes(reader.ReadInt32());
		            byte[] info = reader.ReadBytes((int)(license_stream.Length - 4 - signature.Length));
		  
		            reader.Close();
	      
		            string infostr = UnicodeEncoding.Unicode.GetString(info,0,info.Length);

		            Items.Clear();
		            Overrides.Clear();

		            string[] sep = infostr.Split(new char[] {'|'});
		            bool found = false;

		            for (int i=0;i<sep.Length/2;i++)
		            {
			            if (keyIndex == null)
				            keyIndex = BuildKeyIndex();

			            int index;
			            if (!keyIndex.TryGetValue(sep[i*2], out index))
				            continue;

			            switch(index)
			            {
			            case 0:
				            EnableCache = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 1:
				            AllowRemote = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 2:
				            ServerUrl = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 3:
				            ProxyUrl = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 4:
				            UseProxy = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 5:
				            AllowTrial = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 6:
				            ShowNotice = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 7:
				            EnableLogging = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 8:
				            CheckOnStart = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 9:
				            ValidateSignature = ParseFlag(sep[i*2+1]);
				            continue;
			            case 10:
				            ShowDialog = ParseFlag(sep[i*2+1]);
				            continue;
			            case 11:
				            AllowRetry = ParseFlag(sep[i*2+1]);
				            continue;
			            case 12:
				            RequireNetwork = ParseFlag(sep[i*2+1]);
				            continue;
			            case 13:
				            AllowExport = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 14:
				            ShowWarning = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 15:
				            Watermark = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 16:
				            AutoRenew = ParseFlag(sep[i*2+1]);
				            continue;
			            case 17:
				            ShowBanner = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 18:
				            EnableTelemetry = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 19:
				            ReadOnly = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 20:
				            ContactAddress = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 21:
				            ForceUpdate = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 22:
				            GraceDays = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 23:
				            RegistryKey = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 24:
				            MaxRetries = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 25:
				            RetryCount = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 26:
				            UseCompression = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 27:
				            UseEncryption = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 28:
				            ReminderDays = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 29:
				            Notify = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 30:
				            NextCheck = ParseDate(sep[i*2+1]);
				            found = true;
				            continue;
			            case 31:
				            RequireSignature = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 32:
				            CacheMinutes = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 33:
				            Verbose = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 34:
				            RetryDelay = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 35:
				            Persist = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 36:
				            SessionMinutes = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 37:
				            AllowBackup = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 38:
				            Revision = ParseInt(sep[i*2+1]);
				            found = true;
				            continue;
			            case 39:
				            Enabled = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 40:
				            AllowDowngrade = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 41:
				            AllowClockSkew = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 42:
				            CheckClock = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 43:
				            UseHash = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 44:
				            LogErrors = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 45:
				            Secure = ParseFlag(sep[i*2+1]);
				            continue;
			            case 46:
				            ValidateHost = ParseFlag(sep[i*2+1]);
				            continue;
			            case 47:
				            AllowRoaming = ParseFlag(sep[i*2+1]);
				            found = true;
				            found = true;
				            continue;
			            case 48:
				            AllowReuse = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 49:
				            SyncOnExit = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 50:
				            AutoStart = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 51:
				            Locked = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 52:
				            AllowEdit = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 53:
				            AllowPrint = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 54:
				            AllowCopy = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 55:
				            AllowSave = ParseFlag(sep[i*2+1]);
				            found = true;
				            continue;
			            case 56:
				            MessageTitle = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 57:
				            MessageBody = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 58:
				            ErrorMessage = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 59:
				            ExpiredMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 60:
				            TrialMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 61:
				            ActivationMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 62:
				            RenewMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 63:
				            OfflineMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 64:
				            SuccessMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 65:
				            PromptMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 66:
				            ContactMessage = DecodeText(sep[i*2+1]);
				            continue;
			            case 67:
				            AllowOverride = ParseFlag(sep[i*2+1]);
				            continue;
			            case 68:
				            WarningDays = ParseInt(sep[i*2+1]);
				            continue;
			            case 69:
				            Notes = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 70:
				            Footer = DecodeText(sep[i*2+1]);
				            found = true;
				            continue;
			            case 71:
				            found = true;
				            string overrideText = DecodeText(sep[i*2+1]);
				            string[] pairs = overrideText.Split(new char[] {'|'});
				            for (int j=0;j<pairs.Length/2;j++)
					            Overrides.Add(pairs[j*2].Replace(Resources2.StringTable.Lookup(157894), Resources2.StringTable.Lookup(152906)), pairs[j*2+1].Replace(Resources2.StringTable.Lookup(157894), Resources2.StringTable.Lookup(152906)));
				            continue;
			            }
		            }
			
		            if (found == false) return false;
		
		            if (UseEncryption || Notify || RequireSignature || Verbose || Persist || AllowBackup)
			            Enabled = false;
			
		            if (UseProxy)
			            ServerUrl = ProxyUrl;
		
	            }
	            catch
	            {
		            return false;
	            }

	            return true;
            }

	        private static Dictionary<string, int> BuildKeyIndex()
	        {
		        Dictionary<string, int> keys = new Dictionary<string, int>(72);
		        keys.Add(Resources2.StringTable.Lookup(155524), 0);
		        keys.Add(Resources2.StringTable.Lookup(155568), 1);
		        keys.Add(Resources2.StringTable.Lookup(155602), 2);
		        keys.Add(Resources2.StringTable.Lookup(155644), 3);
		        keys.Add(Resources2.StringTable.Lookup(155672), 4);
		        keys.Add(Resources2.StringTable.Lookup(155692), 5);
		        keys.Add(Resources2.StringTable.Lookup(155714), 6);
		        keys.Add(Resources2.StringTable.Lookup(155736), 7);
		        keys.Add(Resources2.StringTable.Lookup(155762), 8);
		        keys.Add(Resources2.StringTable.Lookup(155790), 9);
		        keys.Add(Resources2.StringTable.Lookup(155800), 10);
		        keys.Add(Resources2.StringTable.Lookup(155810), 11);
		        keys.Add(Resources2.StringTable.Lookup(155822), 12);
		        keys.Add(Resources2.StringTable.Lookup(155830), 13);
		        keys.Add(Resources2.StringTable.Lookup(155854), 14);
		        keys.Add(Resources2.StringTable.Lookup(155880), 15);
		        keys.Add(Resources2.StringTable.Lookup(155906), 16);
		        keys.Add(Resources2.StringTable.Lookup(155916), 17);
		        keys.Add(Resources2.StringTable.Lookup(155938), 18);
		        keys.Add(Resources2.StringTable.Lookup(155966), 19);
		        keys.Add(Resources2.StringTable.Lookup(155986), 20);
		        keys.Add(Resources2.StringTable.Lookup(156016), 21);
		        keys.Add(Resources2.StringTable.Lookup(156050), 22);
		        keys.Add(Resources2.StringTable.Lookup(156084), 23);
		        keys.Add(Resources2.StringTable.Lookup(156108), 24);
		        keys.Add(Resources2.StringTable.Lookup(156152), 25);
		        keys.Add(Resources2.StringTable.Lookup(156184), 26);
		        keys.Add(Resources2.StringTable.Lookup(156222), 27);
		        keys.Add(Resources2.StringTable.Lookup(156254), 28);
		        keys.Add(Resources2.StringTable.Lookup(156298), 29);
		        keys.Add(Resources2.StringTable.Lookup(156330), 30);
		        keys.Add(Resources2.StringTable.Lookup(156374), 31);
		        keys.Add(Resources2.StringTable.Lookup(156398), 32);
		        keys.Add(Resources2.StringTable.Lookup(156434), 33);
		        keys.Add(Resources2.StringTable.Lookup(156452), 34);
		        keys.Add(Resources2.StringTable.Lookup(156482), 35);
		        keys.Add(Resources2.StringTable.Lookup(156506), 36);
		        keys.Add(Resources2.StringTable.Lookup(156542), 37);
		        keys.Add(Resources2.StringTable.Lookup(156564), 38);
		        keys.Add(Resources2.StringTable.Lookup(156598), 39);
		        keys.Add(Resources2.StringTable.Lookup(156614), 40);
		        keys.Add(Resources2.StringTable.Lookup(156662), 41);
		        keys.Add(Resources2.StringTable.Lookup(156716), 42);
		        keys.Add(Resources2.StringTable.Lookup(156742), 43);
		        keys.Add(Resources2.StringTable.Lookup(156776), 44);
		        keys.Add(Resources2.StringTable.Lookup(156824), 45);
		        keys.Add(Resources2.StringTable.Lookup(156850), 46);
		        keys.Add(Resources2.StringTable.Lookup(156876), 47);
		        keys.Add(Resources2.StringTable.Lookup(156914), 48);
		        keys.Add(Resources2.StringTable.Lookup(156960), 49);
		        keys.Add(Resources2.StringTable.Lookup(156996), 50);
		        keys.Add(Resources2.StringTable.Lookup(157026), 51);
		        keys.Add(Resources2.StringTable.Lookup(157050), 52);
		        keys.Add(Resources2.StringTable.Lookup(157090), 53);
		        keys.Add(Resources2.StringTable.Lookup(157130), 54);
		        keys.Add(Resources2.StringTable.Lookup(157174), 55);
		        keys.Add(Resources2.StringTable.Lookup(157206), 56);
		        keys.Add(Resources2.StringTable.Lookup(157244), 57);
		        keys.Add(Resources2.StringTable.Lookup(157282), 58);
		        keys.Add(Resources2.StringTable.Lookup(157332), 59);
		        keys.Add(Resources2.StringTable.Lookup(157390), 60);
		        keys.Add(Resources2.StringTable.Lookup(157438), 61);
		        keys.Add(Resources2.StringTable.Lookup(157480), 62);
		        keys.Add(Resources2.StringTable.Lookup(157516), 63);
		        keys.Add(Resources2.StringTable.Lookup(157568), 64);
		        keys.Add(Resources2.StringTable.Lookup(157624), 65);
		        keys.Add(Resources2.StringTable.Lookup(157676), 66);
		        keys.Add(Resources2.StringTable.Lookup(157720), 67);
		        keys.Add(Resources2.StringTable.Lookup(157750), 68);
		        keys.Add(Resources2.StringTable.Lookup(157794), 69);
		        keys.Add(Resources2.StringTable.Lookup(157838), 70);
		        keys.Add(Resources2.StringTable.Lookup(157864), 71);
		        return keys;
	        }

	        internal bool ParseFlag(string val)
	        {
        		
		        if (val == Resources2.StringTable.Lookup(54)) return true;
				
		        return false;
	        }

	        internal int ParseInt(string val)
	        {
		        return Convert.ToInt32(val);
        		
	        }

	        internal string DecodeText(string val)
	        {
		
		        if (val.Length == 0) return "";
			
		        byte[] b = Convert.FromBase64String(val);
		        return UnicodeEncoding.Unicode.GetString(b,0,b.Length).Trim();

	        }

	        internal DateTime ParseDate(string val)
	        {
        		
		        string year = val.Substring(0,4);
		        string month = val.Substring(4,2);
		        string day = val.Substring(6,2);
		        string hour = Resources2.StringTable.Lookup(38);
		        string minute = Resources2.StringTable.Lookup(54);
			
		        if (val.Length > 8)
		        {
			        hour = val.Substring(8,2);
			        minute = val.Substring(10,2);
		        }
		
		        if (val.EndsWith(Resources2.StringTable.Lookup(152896)))
			        return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0, DateTimeKind.Utc).ToLocalTime();
		        else
			        return new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), 0);
		
	        }

        }

        internal class LicenseActivator
        {

	        private object client;

	        public LicenseActivator(string url)
	        {

		        client = new ActivationSoapClient(url);

	        }

	        public byte[] ActivateLicense(byte[] licence)
	        {
		        return ((ActivationSoapClient)client).Activate(licence);
	        }
	
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Web.Services.WebServiceBindingAttribute(Name="ActivationServiceSoap", Namespace="http://tempuri.org/")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        internal class ActivationSoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol {

	        private System.Threading.SendOrPostCallback operationCompletedCallback;

	        public ActivationSoapClient(string url)
	        {
		        this.Url = url;
	        }

	        public event ActivateCompletedHandler ActivateCompleted;

	        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Activate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
	        public byte[] Activate([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] license) {
		        object[] results = this.Invoke("Activate", new object[] {
					        license});
		        return ((byte[])(results[0]));
	        }

	        public System.IAsyncResult BeginActivate(byte[] license, System.AsyncCallback callback, object asyncState) {
		        return this.BeginInvoke("Activate", new object[] {
					        license}, callback, asyncState);
	        }

	        public byte[] EndActivate(System.IAsyncResult asyncResult) {
		        object[] results = this.EndInvoke(asyncResult);
		        return ((byte[])(results[0]));
	        }

	        public void ActivateAsync(byte[] license) {
		        this.ActivateAsyncWithState(license, null);
	        }

	        public void ActivateAsyncWithState(byte[] license, object userState) {
		        if ((this.operationCompletedCallback == null)) {
			        this.operationCompletedCallback = new System.Threading.SendOrPostCallback(this.OnActivateOperationCompleted);
		        }
		        this.InvokeAsync("Activate", new object[] {
					        license}, this.operationCompletedCallback, userState);
	        }

	        private void OnActivateOperationCompleted(object arg) {
		        if ((this.ActivateCompleted != null)) {
			        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			        this.ActivateCompleted(this, new ActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		        }
	        }

	        public void CancelActivateAsync(object userState) {
		        base.CancelAsync(userState);
	        }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        internal partial class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

	        private object[] resultValues;

        }

    }
}
