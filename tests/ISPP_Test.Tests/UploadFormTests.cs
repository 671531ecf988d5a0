/*
 * Drives UploadForm through its private controls, which it reads by reflection, against one
 * DepositServer started on a free loopback port for the whole test run. Every web request goes to
 * that server as the default proxy, so calls to the services' fixed host names reach it, and the
 * locations it returns keep those host names. xUnit builds a new instance for each test, so each
 * test gets a fresh form and a fresh temporary folder, and Dispose removes both. The form's modal
 * windows are answered from a WinForms timer, because the call that opens one blocks until it
 * closes. Parallel runs are off because the server, its deposits and the proxy setting are shared
 * by all tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using IsppServer;
using Xunit;
using ResponseMessage = ISPP_Test.UploadForm.ResponseMessage;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ISPP_Test.Tests
{
    /// <summary>The form's jobs, through its own controls, against the stand-in deposit server on this machine.</summary>
    public class UploadFormTests : IDisposable
    {
        // The user name and password the form starts with.
        const string Username = "admin", Password = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// This is static, so one server and its Deposits serve every test; tests compare against
        /// the count taken before they act instead of assuming the store is empty.
        /// </summary>
        static readonly DepositServer Server = StartServer();
        readonly UploadForm form = new UploadForm();
        readonly DirectoryInfo folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));

        static DepositServer StartServer()
        {
            // Binding port 0 makes the system pick a free port, and the probe is stopped so the
            // server can listen on that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            DepositServer server = new DepositServer(port, Username, Password);
            server.Start();
            // Every request the form makes, whatever host it names, goes to this server; the stub
            // then builds locations from the host the request named.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            return server;
        }

        public void Dispose()
        {
            form.Dispose();
            folder.Delete(true);
        }

        T Get<T>(string name)
        {
            // Reads a private instance field of the form by name; a misspelt name makes GetField
            // return null, and this line then throws NullReferenceException.
            return (T)typeof(UploadForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        FileInfo Write(string name, string text)
        {
            File.WriteAllText(Path.Combine(folder.FullName, name), text);
            return new FileInfo(Path.Combine(folder.FullName, name));
        }

        ResponseMessage[] Rows()
        {
            // Each row's DataBoundItem is the ResponseMessage it shows, so the array follows the
            // grid's order.
            return Get<DataGridView>("ResponseDataGridView").Rows.Cast<DataGridViewRow>().Select(r => (ResponseMessage)r.DataBoundItem).ToArray();
        }

        /// <summary>Runs open, and answers the modal window it shows from a timer.</summary>
        static void WhenModal(Action<Form> answer, Action open)
        {
            // The timer ticks on this thread's message loop, which the modal window's own loop
            // keeps pumping while open() blocks; the tick stops the timer before it answers, so it
            // answers only once.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog != null)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                // open() returns only after the dialog has closed, and the using block then
                // disposes the timer.
                open();
            }
        }

        /// <summary>Clicks a button of the form and returns the text of the MessageBox it shows.</summary>
        string MessageOf(string button)
        {
            string text = null;
            WhenModal(box =>
            {
                // Takes the text from the message box window's private msgbox_text field, so this
                // helper works only on a WinForms implementation that has that field.
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, () => Get<Button>(button).PerformClick());
            return text;
        }

        [Fact]
        public void SelectAllUnchecksAndChecksEveryFile()
        {
            CheckedListBox files = Get<CheckedListBox>("FileListBox");
            // The two files start with different checked states, so each assignment below has to
            // change at least one of them.
            files.Items.Add(Write("a.xml", "<a/>"), true);
            files.Items.Add(Write("b.xml", "<b/>"), false);
            CheckBox selectAll = Get<CheckBox>("SelectAllCheckBox");

            selectAll.Checked = false;
            Assert.Empty(files.CheckedItems);
            selectAll.Checked = true;
            Assert.Equal(2, files.CheckedItems.Count);
        }

        [Fact]
        public void ChooseFolderListsItsFilesChecked()
        {
            Write("a.xml", "<a/>");
            Write("b.txt", "b");
            form.Show();
            Get<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = folder.FullName;

            // SelectedPath is set before the dialog opens, so clicking its accept button returns
            // the temporary folder.
            WhenModal(dialog => dialog.AcceptButton.PerformClick(), form.ChooseFolder);

            Assert.Equal(folder.FullName, Get<TextBox>("SelectedFolderTextBox").Text);
            // The .txt file is listed as well, and every file starts checked.
            Assert.Equal(new[] { "a.xml", "b.txt" }, Get<CheckedListBox>("FileListBox").CheckedItems.Cast<FileInfo>().Select(f => f.Name));
        }

        [Fact]
        public void SoapUploadKeepsEachDocumentWithItsCharacters()
        {
            ResponseMessage plain = form.CallViaSOAP(Username, Password, "owner1", true, Write("a.xml", "<a>plain</a>"), UploadForm.ISPPService.Berlin);
            // Both uploads go to one service, so their locations must differ, and the é must come
            // through the SOAP round trip unchanged.
            ResponseMessage accented = form.CallViaSOAP(Username, Password, "owner1", true, Write("b.xml", "<b>caf\u00e9</b>"), UploadForm.ISPPService.Berlin);

            Assert.StartsWith("http://node-one.example:8080/dpp/resource/", plain.Location);
            Assert.NotEqual(plain.Location, accented.Location);
            Deposit deposit = Server.Deposits[accented.Location];
            Assert.Equal("<b>caf\u00e9</b>", deposit.Doc);
            Assert.Equal("owner1", deposit.Owner);
            Assert.True(deposit.Authoritative);
            // The stub puts its MD5 checksum into addinfo, so this checks that AddInfo holds the
            // server's addinfo text.
            Assert.Contains(deposit.Checksum, accented.AddInfo);
        }

        [Fact]
        public void RestUploadSendsOwnerAuthoritativeAndFile()
        {
            ResponseMessage first = form.CallviaREST(Username, Password, "owner2", true, Write("a.xml", "<a>caf\u00e9</a>"), UploadForm.ISPPService.SandBox);
            ResponseMessage second = form.CallviaREST(Username, Password, "owner2", false, Write("b.xml", "<b/>"), UploadForm.ISPPService.SandBox);

            Assert.Equal("Created", first.Status);
            Assert.StartsWith("http://sandbox.upload-hub.example/dpp/resource/", first.Location);
            Deposit a = Server.Deposits[first.Location], b = Server.Deposits[second.Location];
            Assert.Equal(new object[] { "owner2", true, "a.xml", "<a>caf\u00e9</a>" }, new object[] { a.Owner, a.Authoritative, a.FileName, a.Doc });
            // b.xml was written as <b/> but is stored as <b />, because the stub keeps
            // XmlDocument.OuterXml; a.xml's é must come through the multipart body unchanged.
            Assert.Equal(new object[] { "owner2", false, "b.xml", "<b />" }, new object[] { b.Owner, b.Authoritative, b.FileName, b.Doc });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UploadButtonShowsARowForEachCheckedFile(bool soap)
        {
            CheckedListBox files = Get<CheckedListBox>("FileListBox");
            files.Items.Add(Write("a.xml", "<a/>"), true);
            files.Items.Add(Write("b.txt", "not xml"), true);
            files.Items.Add(Write("c.xml", "<c/>"), true);
            // d.xml is unchecked and so gets no row; b.txt is checked but is not XML, so the stub
            // rejects it and its row shows no location.
            files.Items.Add(Write("d.xml", "<d/>"), false);
            Get<RadioButton>("SOAPComms").Checked = soap;
            form.Show();
            int kept = Server.Deposits.Count;

            Get<Button>("UploadButton").PerformClick();

            // No service has been chosen yet, so the first click adds no rows.
            Assert.Empty(Rows());
            Get<ComboBox>("ISPPServiceDropDown").SelectedItem = UploadForm.ISPPService.SandBox;

            Get<Button>("UploadButton").PerformClick();

            ResponseMessage[] rows = Rows();
            Assert.Equal(new[] { "a.xml", "b.txt", "c.xml" }, rows.Select(r => r.FileName));
            Assert.Equal(new[] { true, false, true }, rows.Select(r => r.Location.StartsWith("http://sandbox.upload-hub.example/dpp/resource/")));
            Assert.Equal(new[] { true, false, true }, rows.Select(r => r.Status == "Created"));
            // Only a.xml and c.xml are kept, because the rejected b.txt adds no deposit.
            Assert.Equal(kept + 2, Server.Deposits.Count);
            // The SOAP request has no file name, so the stub stores null; the REST part's filename
            // is stored.
            Assert.Equal(soap, Server.Deposits[rows[0].Location].FileName == null);

            // With a wrong password the stub answers 401, which each row shows as a WebException
            // with an empty location, and no deposit is added.
            Get<TextBox>("PasswordTextBox").Text = "wrong";
            Get<Button>("UploadButton").PerformClick();

            rows = Rows();
            Assert.All(rows, r => Assert.Empty(r.Location));
            Assert.StartsWith("System.Net.WebException", rows[0].Status);
            Assert.Equal(kept + 2, Server.Deposits.Count);
        }

        [Fact]
        public void ClearAndDeleteActOnTheUploadedResource()
        {
            ResponseMessage uploaded = form.CallviaREST(Username, Password, "owner3", true, Write("a.xml", "<a/>"), UploadForm.ISPPService.SandBox);
            // The id is the last path segment of the location, which is the value the ResourceID
            // box takes.
            string id = uploaded.Location.Substring(uploaded.Location.LastIndexOf('/') + 1);
            string checksum = Server.Deposits[uploaded.Location].Checksum;
            form.Show();
            Get<TextBox>("ResourceID").Text = id;

            Assert.Contains(checksum, MessageOf("ClearChecksumButton"));
            Assert.Null(Server.Deposits[uploaded.Location].Checksum);
            Assert.Contains(id, MessageOf("DeleteButton"));
            Assert.False(Server.Deposits.ContainsKey(uploaded.Location));
            // Once the resource has been deleted, both actions get a 404, and its text appears in
            // the message box.
            Assert.Contains("(404) Not Found", MessageOf("DeleteButton"));
            Assert.Contains("(404) Not Found", MessageOf("ClearChecksumButton"));
        }
    }
}
