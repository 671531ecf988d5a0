/*
 * Uploads files to a server the user picks and shows one result row per file in a grid.
 * ChooseFolder fills FileListBox with FileInfo objects, and UploadButton_Click walks the checked
 * ones. It sends each file either through CallviaREST, as a multipart HTTP POST, or through
 * CallViaSOAP, which parses the file as XML and hands it to one UploadTo method per server, each
 * built on its own generated proxy. Every outcome, including an exception, becomes a
 * ResponseMessage in responseMessages, which is bound to ResponseDataGridView once the run ends.
 * The Clear and Delete buttons send a GET with an action query for the id in the ResourceID box
 * and show the reply in a message box.
 */
using ISPP_Test.berlin_vi;
using ISPP_Test.bethesda_vi;
using ISPP_Test.bethlehem_vi;
using ISPP_Test.localhost;
using ISPP_Test.uk.org.ispp_aggregator.sandbox;
using ISPP_Test.uk.org.ispp_aggregator.test;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ISPP_Test
{
    public partial class UploadForm : Form
    {
        /// <summary>
        /// The combo box holds these enum values themselves, so UploadButton_Click can cast
        /// SelectedItem straight back to ISPPService. The shown code never uses the numeric values,
        /// only the names.
        /// </summary>
        public enum ISPPService : int
        {
            SandBox = 1,
            Berlin = 2,
            Bethesda = 3,
            Bethlehem = 4,
            Interop = 5,
            Test = 6,
            Localhost = 7,
        }

        /// <summary>
        /// Replaced with a new list on every upload run and bound to the grid only after all files
        /// are done, so the grid shows just the latest run.
        /// </summary>
        private List<ResponseMessage> responseMessages;

        public class ResponseMessage
        {
            private DateTime theDate;
            private String fileName;
            private String status;
            private String location;
            private String addInfo;

            /// <summary>
            /// The time is stamped when the result is created. FileName is not a parameter because
            /// the caller sets it later in a finally block, which also covers rows built from
            /// exceptions.
            /// </summary>
            public ResponseMessage(String status, String location, String addInfo)
            {
                this.theDate = DateTime.Now;
                this.status = status;
                this.location = location;
                this.addInfo = addInfo;
            }

            public String TheDate
            {
                get
                {
                    // "hh" is a 12-hour clock with no AM/PM marker, so a result made at 14:05:09
                    // shows as 02:05:09.
                    return this.theDate.ToString("hh:mm:ss");
                }
            }

            public String FileName
            {
                get
                {
                    return fileName;
                }
                set
                {
                    this.fileName = value;
                }
            }

            public String Status
            {
                get
                {
                    return status;
                }
            }

            public String Location
            {
                get
                {
                    return location;
                }
            }

            public String AddInfo
            {
                get
                {
                    return addInfo;
                }
            }
        }

        /// <summary>
        /// Items are added in this order, so Localhost heads the list. Nothing is preselected, so
        /// uploads do nothing until a server is chosen.
        /// </summary>
        public UploadForm()
        {
            InitializeComponent();
            ISPPServiceDropDown.Items.Add(ISPPService.Localhost);
            ISPPServiceDropDown.Items.Add(ISPPService.Interop);
            ISPPServiceDropDown.Items.Add(ISPPService.Test);
            ISPPServiceDropDown.Items.Add(ISPPService.SandBox);
            ISPPServiceDropDown.Items.Add(ISPPService.Berlin);
            ISPPServiceDropDown.Items.Add(ISPPService.Bethesda);
            ISPPServiceDropDown.Items.Add(ISPPService.Bethlehem);
        }

        private void UploadButton_Click(object sender, EventArgs e)
        {
            // RESTComms starts checked and disabled, and the two radio buttons uncheck each other,
            // so one of them is normally checked. The real gate is the server choice: with none
            // selected, the click silently does nothing.
            if ((SOAPComms.Checked || RESTComms.Checked) && ISPPServiceDropDown.SelectedItem != null)
            {
                // Clears the old binding and repaints at once, because the loop below blocks the
                // UI thread until every file is sent.
                this.ResponseDataGridView.DataSource = null;
                this.ResponseDataGridView.Refresh();

                responseMessages = new List<ResponseMessage>();
                ISPPService selectedService = (ISPPService)ISPPServiceDropDown.SelectedItem;
                // FileListBox holds FileInfo objects added by ChooseFolder, which is what makes
                // this cast in the foreach valid. Files are sent one after another, in the sorted
                // order of the list.
                foreach (FileInfo fileInfo in FileListBox.CheckedItems)
                {
                    ResponseMessage responseMessage = null;
                    // Refresh forces a repaint so the current file name shows up while the
                    // synchronous upload blocks the message loop.
                    this.currentFileTextBox.Text = fileInfo.FullName;
                    this.currentFileTextBox.Refresh();
                    // Any exception from either path becomes a result row whose Status holds the
                    // full exception text, so one bad file does not stop the rest of the batch.
                    try
                    {
                        if (RESTComms.Checked)
                        {
                            responseMessage = CallviaREST(this.UsernameTextBox.Text, this.PasswordTextBox.Text, this.OwnerTextBox.Text, this.AuthorititiveCheckbox.Checked, fileInfo, selectedService);
                        }
                        else if (SOAPComms.Checked)
                        {
                            responseMessage = CallViaSOAP(this.UsernameTextBox.Text, this.PasswordTextBox.Text, this.OwnerTextBox.Text, this.AuthorititiveCheckbox.Checked, fileInfo, selectedService);
                        }
                    }
                    catch (Exception ex)
                    {
                        responseMessage = new ResponseMessage(ex.ToString(), String.Empty, String.Empty);
                    }
                    finally
                    {
                        // The finally block runs after either the try or the catch, so FileName is
                        // set on successful and failed rows alike.
                        responseMessage.FileName = fileInfo.Name;
                    }
                    responseMessages.Add(responseMessage);

                }
                // Binding happens only once the whole batch is done. AutoResizeColumns then fits
                // the columns to the new rows.
                this.ResponseDataGridView.DataSource = responseMessages;
                this.ResponseDataGridView.Refresh();
                ResponseDataGridView.AutoResizeColumns();
            }
        }

        private void SelectFolderButton_Click(object sender, EventArgs e)
        {
            ChooseFolder();
        }

        /// <summary>
        /// If the dialog is cancelled, the folder text and the list stay as they were. On OK the
        /// list is cleared and each file directly in the folder is added already checked, whatever
        /// state SelectAllCheckBox is in. GetFiles with no arguments does not look in subfolders.
        /// </summary>
        public void ChooseFolder()
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.SelectedFolderTextBox.Text = folderBrowserDialog.SelectedPath;
                FileListBox.Items.Clear();
                DirectoryInfo directoryInfo = new DirectoryInfo(folderBrowserDialog.SelectedPath);
                foreach (FileInfo fileInfo in directoryInfo.GetFiles())
                {
                    FileListBox.Items.Add(fileInfo, true);
                }
            }
        }

        /// <summary>
        /// XmlDocument.Load runs before the try, so a file that is not well-formed XML throws out
        /// of this method and becomes a row in UploadButton_Click. Only failures inside the
        /// per-server upload are caught here. One NetworkCredential is built and passed to
        /// whichever UploadTo method the switch picks.
        /// </summary>
        public ResponseMessage CallViaSOAP(string username, string password, string owner, bool authoritative, FileInfo fileInfo, ISPPService isppService)
        {
            ResponseMessage responseMessage = null;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fileInfo.FullName);
            NetworkCredential credentials = new NetworkCredential(username, password);

            try
            {
                switch (isppService)
                {
                    case ISPPService.SandBox:
                        responseMessage = UploadToSandBox(owner, xmlDoc, authoritative, credentials);
                        break;
                    case ISPPService.Berlin:
                        responseMessage = UploadToBerlin(owner, xmlDoc, authoritative, credentials);
                        break;
                    case ISPPService.Bethesda:
                        responseMessage = UploadToBethesda(owner, xmlDoc, authoritative, credentials);
                        break;
                    case ISPPService.Bethlehem:
                        responseMessage = UploadToBethlehem(owner, xmlDoc, authoritative, credentials);
                        break;
                    case ISPPService.Interop:
                        responseMessage = UploadToInterop(owner, xmlDoc, authoritative, credentials);
                        break;
                    case ISPPService.Test:
                        responseMessage = UploadToTest(owner, xmlDoc, authoritative, credentials);
                        break;
                     case ISPPService.Localhost:
                        responseMessage = UploadToLocalhost(owner, xmlDoc, authoritative, credentials);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Turns a proxy or network failure into a result row with the exception text as
                // Status and empty Location and AddInfo.
                responseMessage = new ResponseMessage(ex.ToString(), String.Empty, String.Empty);
            }
            return responseMessage;
        }

        /// <summary>
        /// Picks the endpoint from the service. Interop, Test and Localhost have no case of their
        /// own and fall to the default, which is the same endpoint Berlin uses.
        /// </summary>
        public ResponseMessage CallviaREST(string username, string password, string owner, bool authoritative, FileInfo fileInfo, ISPPService isppService)
        {
            ResponseMessage responseMessage = null;
            Uri uri = null;
            switch (isppService)
            {
                case ISPPService.SandBox:
                    uri = new Uri(@"http://sandbox.upload-hub.example/dpp/provider/upload");
                    break;
                case ISPPService.Berlin:
                    uri = new Uri(@"http://node-one.example:8080/dpp/provider/upload");
                    break;
                case ISPPService.Bethesda:
                    uri = new Uri(@"http://node-two.example:8080/dpp/provider/upload");
                    break;
                case ISPPService.Bethlehem:
                    uri = new Uri(@"http://node-three.example:8080/dpp/provider/upload");
                    break;
                default:
                    uri = new Uri(@"http://node-one.example:8080/dpp/provider/upload");
                    break;
            }

            UTF8Encoding encoding = new UTF8Encoding();
            HttpWebRequest httpWebRequest = WebRequest.Create(uri) as HttpWebRequest;
            // The header names PostData.Boundary as the multipart boundary, and that must be the
            // same delimiter the body built by PostData uses between its parts.
            httpWebRequest.ContentType = "multipart/form-data; boundary=" + PostData.Boundary;
            httpWebRequest.Method = "POST";
            httpWebRequest.KeepAlive = true;
            httpWebRequest.Headers.Add("Keep-Alive", "300");
            // Unlike the Clear and Delete buttons, this request does not set PreAuthenticate, so
            // credentials are offered only in answer to an authentication challenge.
            httpWebRequest.Credentials = new NetworkCredential(username, password);

            PostData newPostData = new PostData();

            newPostData.Add("owner", owner);

            // bool.ToString gives "True" or "False", and ToLower turns that into "true" or "false"
            // for the form field.
            newPostData.Add("authoritative", authoritative.ToString().ToLower());

            // OpenText reads the file as UTF-8 text, and the whole content goes into the body as
            // one part, with the file's name as its filename.
            newPostData.Add("upload", fileInfo.OpenText().ReadToEnd(), fileInfo.Name);
            // ContentLength must equal the byte count, not the character count, and must be set
            // before GetRequestStream. For example, "é" is one char but two UTF-8 bytes.
            byte[] bytes = encoding.GetBytes(newPostData.GetPostData());
            httpWebRequest.ContentLength = bytes.Length;
            Stream requestStream = httpWebRequest.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            // Closing the stream finishes the body. GetResponse is called only after that, so the
            // whole request is sent before the reply is read.
            requestStream.Close();
            // GetResponse throws a WebException on an error status such as 4xx or 5xx. That
            // exception reaches UploadButton_Click and becomes an error row. A successful row
            // carries the status code name, the Location header (null if the server sends none)
            // and the response body as AddInfo.
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            {
                StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream());
                responseMessage = new ResponseMessage(httpWebResponse.StatusCode.ToString(), httpWebResponse.Headers["Location"], sr.ReadToEnd());
            }
            return responseMessage;
        }

        /// <summary>
        /// The six UploadTo methods follow the same steps: build the proxy, attach credentials,
        /// escape the document, set owner and authoritative, call upload, and copy status, location
        /// and addinfo into a ResponseMessage. Each proxy namespace has its own request and
        /// response classes, which is why each server has its own method.
        /// </summary>
        public ResponseMessage UploadToLocalhost(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.localhost.ISPPDepositImplService depositService = new ISPP_Test.localhost.ISPPDepositImplService();
            // With PreAuthenticate set, the proxy can send the credentials with a request instead
            // of waiting for the server to challenge.
            depositService.PreAuthenticate = true;
            // This setting is process-wide. Once any SOAP upload runs, later HTTP requests from
            // this application, including the REST and button calls, stop sending Expect:
            // 100-continue and send the body without waiting for the server's go-ahead.
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.localhost.uploadRequest_t uploadRequest = new ISPP_Test.localhost.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            // InnerXml gives the whole document as markup text. The loop below copies it char by
            // char, leaving the ASCII range untouched.
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
            // Each UTF-16 char above 127 becomes a decimal character reference, so 'é' (code 233)
            // is sent as "&#233;" and the text stays within ASCII.
            if (c > 127)
	          {
		        // this character is non-ascii, must encoode
                sb.Append(string.Format("&#{0};", (int)c));
	          }
                else
	                {
		                sb.Append(c);
	                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            // SOAP faults and HTTP errors throw here and are caught by CallViaSOAP, which turns
            // them into a result row.
            ISPP_Test.localhost.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.Interop is chosen, using the fully
        /// qualified interop proxy classes.
        /// </summary>
        public ResponseMessage UploadToInterop(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.uk.org.belsalin.interop.ISPPDepositImplService depositService = new uk.org.belsalin.interop.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.uk.org.belsalin.interop.uploadRequest_t uploadRequest = new uk.org.belsalin.interop.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.uk.org.belsalin.interop.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.Test is chosen, using the test
        /// proxy classes.
        /// </summary>
        public ResponseMessage UploadToTest(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.uk.org.ispp_aggregator.test.ISPPDepositImplService depositService = new uk.org.ispp_aggregator.test.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.uk.org.ispp_aggregator.test.uploadRequest_t uploadRequest = new uk.org.ispp_aggregator.test.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.uk.org.ispp_aggregator.test.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.SandBox is chosen, using the
        /// sandbox proxy classes.
        /// </summary>
        public ResponseMessage UploadToSandBox(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.uk.org.ispp_aggregator.sandbox.ISPPDepositImplService depositService = new uk.org.ispp_aggregator.sandbox.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.uk.org.ispp_aggregator.sandbox.uploadRequest_t uploadRequest = new uk.org.ispp_aggregator.sandbox.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.uk.org.ispp_aggregator.sandbox.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.Berlin is chosen, using the
        /// berlin_vi proxy classes.
        /// </summary>
        private ResponseMessage UploadToBerlin(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.berlin_vi.ISPPDepositImplService depositService = new ISPP_Test.berlin_vi.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.berlin_vi.uploadRequest_t uploadRequest = new ISPP_Test.berlin_vi.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.berlin_vi.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.Bethlehem is chosen, using the
        /// bethlehem_vi proxy classes.
        /// </summary>
        private ResponseMessage UploadToBethlehem(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.bethlehem_vi.ISPPDepositImplService depositService = new ISPP_Test.bethlehem_vi.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.bethlehem_vi.uploadRequest_t uploadRequest = new ISPP_Test.bethlehem_vi.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.bethlehem_vi.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

        /// <summary>
        /// Same steps as UploadToLocalhost, run when ISPPService.Bethesda is chosen, using the
        /// bethesda_vi proxy classes.
        /// </summary>
        private ResponseMessage UploadToBethesda(string owner, XmlDocument xmlDoc, bool authoritative, NetworkCredential netCredentials)
        {
            ISPP_Test.bethesda_vi.ISPPDepositImplService depositService = new ISPP_Test.bethesda_vi.ISPPDepositImplService();
            depositService.PreAuthenticate = true;
            System.Net.ServicePointManager.Expect100Continue = false;
            depositService.Credentials = netCredentials;
            ISPP_Test.bethesda_vi.uploadRequest_t uploadRequest = new ISPP_Test.bethesda_vi.uploadRequest_t();

            #region doc.InnerXml HTMLEncode() 
            uploadRequest.doc = xmlDoc.InnerXml;
            StringBuilder sb = new StringBuilder();
            foreach (char c in uploadRequest.doc)
            {
                if (c > 127)
                {
                    // this character is non-ascii, must encoode
                    sb.Append(string.Format("&#{0};", (int)c));
                }
                else
                {
                    sb.Append(c);
                }
            }
            uploadRequest.doc = sb.ToString();
            #endregion

            uploadRequest.owner = owner;
            uploadRequest.authoritative = authoritative;
            ISPP_Test.bethesda_vi.uploadResponse_t uploadResponse = depositService.upload(uploadRequest);
            return new ResponseMessage(uploadResponse.status, uploadResponse.location, uploadResponse.addinfo);
        }

       

        public void PostData_REST()
        {
        }

        /// <summary>
        /// Runs on both check and uncheck and sets every listed file to the box's new state. The
        /// cast works because only SelectAllCheckBox is wired to this handler. Because ChooseFolder
        /// adds files already checked, loading a folder while this box is unchecked leaves the box
        /// and the list out of step.
        /// </summary>
        private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            for (int index = 0; index < this.FileListBox.Items.Count; index++)
            {
                FileListBox.SetItemChecked(index, ((CheckBox)sender).Checked);
            }
        }

        public int GetMesomeText(int id)
        {
            return id;
        }

        public string AnotherMethod()
        {
            return this.GetMesomeText(1).ToString();
        }

        /// <summary>
        /// Sends a GET to the sandbox resource endpoint whatever server the dropdown shows. The
        /// ResourceID text goes into the path as typed, with action=ClearChecksum. A successful
        /// reply body is shown in a message box, and so is the message of a WebException.
        /// </summary>
        private void ClearChecksumButton_Click(object sender, EventArgs e)
        {
            HttpWebRequest request = WebRequest.Create(String.Format(@"http://sandbox.upload-hub.example/dpp/resource/{0}?action=ClearChecksum", this.ResourceID.Text)) as HttpWebRequest;
            request.Credentials = new NetworkCredential(this.UsernameTextBox.Text, this.PasswordTextBox.Text);
            request.Method = "GET";
            request.KeepAlive = true;
            request.Headers.Add("Keep-Alive", "300");
            request.PreAuthenticate = true;

            try
            {
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    MessageBox.Show(sr.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same request pattern as ClearChecksumButton_Click, also against the sandbox endpoint,
        /// but with action=DeleteSolrRecord for the id in the ResourceID box.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            HttpWebRequest request = WebRequest.Create(String.Format(@"http://sandbox.upload-hub.example/dpp/resource/{0}?action=DeleteSolrRecord", this.ResourceID.Text)) as HttpWebRequest;
            request.Credentials = new NetworkCredential(this.UsernameTextBox.Text, this.PasswordTextBox.Text);
            request.Method = "GET";
            request.KeepAlive = true;
            request.Headers.Add("Keep-Alive", "300");
            request.PreAuthenticate = true;

            try
            {
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    MessageBox.Show(sr.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
