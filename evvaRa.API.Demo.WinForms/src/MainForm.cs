/*
 * The main window of a REST API sample: on load it picks the list language from the thread
 * culture, then runs a modal login and closes if that is not confirmed. After a confirmed login,
 * the view of the selected tab is created, and each later tab switch creates the view of any page
 * that is still empty. Options reruns the same login dialog. Both login paths rebuild the status
 * text from the AppContext singleton, which this form also writes the list language into.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Enums;
using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
	/// <summary>
	/// Main window. It signs the user in on load, shows the login and connection mode in the status
	/// bar, and builds most tab contents on first use.
	/// </summary>
	public class MainForm : SIPFormBase
	{
		private IContainer components = null;
		private MenuStrip mainMenuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private StatusStrip mainStatusStrip;
		private TabControl mainTabControl;
		private TabPage candidatesTabPage;
		private ToolStripStatusLabel stsLabel;
		private TabPage sysListsTabPage;
		private SysListsView sysListsView;
		private TabPage sysListsSkillsTabPage;
		private SysListsSkillsView sysListsSkillsView;
		private TabPage positionsTabPage;
		private TabPage clientsTabPage;
		private TabPage contractsTabPage;
		private TabPage leadsTabPage;
		private TabPage personsTabPage;

		/// <summary>
		/// The status text is this format plus one of the two mode formats below, joined by one
		/// space, with the mode chosen by IsHttpsOnly in ShowLogin.
		/// </summary>
		private static readonly string GeneralStatusFormat = "User name: {0}; Service Address: {1};";
		private static readonly string HttpsOnlyStatusFormat = "HTTPS only mode (port: {0})";
		private static readonly string HttpEnabledStatusFormat = "HTTP + HTTPS mode (ports: {0} and {1})";

		public MainForm()
		{
			// InitializeComponent also hooks Load, so the login and first tab build happen when
			// the window is first shown, not during construction.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the two system list pages get views here; the other six stay empty so that
		/// LoadControlsDynamicaly can fill them by their Name values.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenuStrip = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.exitToolStripMenuItem = new ToolStripMenuItem();
			this.editToolStripMenuItem = new ToolStripMenuItem();
			this.optionsToolStripMenuItem = new ToolStripMenuItem();
			this.helpToolStripMenuItem = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.mainStatusStrip = new StatusStrip();
			this.stsLabel = new ToolStripStatusLabel();
			this.mainTabControl = new TabControl();
			this.candidatesTabPage = new TabPage();
			this.positionsTabPage = new TabPage();
			this.clientsTabPage = new TabPage();
			this.contractsTabPage = new TabPage();
			this.leadsTabPage = new TabPage();
			this.personsTabPage = new TabPage();
			this.sysListsTabPage = new TabPage();
			this.sysListsView = new SysListsView();
			this.sysListsSkillsTabPage = new TabPage();
			this.sysListsSkillsView = new SysListsSkillsView();
			this.mainMenuStrip.SuspendLayout();
			this.mainStatusStrip.SuspendLayout();
			this.mainTabControl.SuspendLayout();
			this.sysListsTabPage.SuspendLayout();
			this.sysListsSkillsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.mainMenuStrip.Location = new Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new Size(792, 24);
			this.mainMenuStrip.TabIndex = 0;
			this.mainMenuStrip.Text = "Main Menu";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new Size(103, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.optionsToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new Size(37, 20);
			this.editToolStripMenuItem.Text = "Edit";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new Size(122, 22);
			this.optionsToolStripMenuItem.Text = "Options";
			this.optionsToolStripMenuItem.Click += new EventHandler(this.OptionsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new Size(114, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
			// 
			// mainStatusStrip
			// 
			this.mainStatusStrip.Items.AddRange(new ToolStripItem[] {
				this.stsLabel});
			this.mainStatusStrip.Location = new Point(0, 548);
			this.mainStatusStrip.Name = "mainStatusStrip";
			this.mainStatusStrip.Size = new Size(792, 22);
			this.mainStatusStrip.TabIndex = 1;
			this.mainStatusStrip.Text = "statusStrip1";
			// 
			// stsLabel
			// 
			this.stsLabel.Name = "stsLabel";
			this.stsLabel.Size = new Size(55, 17);
			this.stsLabel.Text = "Login Info";
			// 
			// mainTabControl
			// 
			this.mainTabControl.Controls.Add(this.candidatesTabPage);
			this.mainTabControl.Controls.Add(this.positionsTabPage);
			this.mainTabControl.Controls.Add(this.clientsTabPage);
			this.mainTabControl.Controls.Add(this.contractsTabPage);
			this.mainTabControl.Controls.Add(this.leadsTabPage);
			this.mainTabControl.Controls.Add(this.personsTabPage);
			this.mainTabControl.Controls.Add(this.sysListsTabPage);
			this.mainTabControl.Controls.Add(this.sysListsSkillsTabPage);
			this.mainTabControl.Dock = DockStyle.Fill;
			this.mainTabControl.Location = new Point(0, 24);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SelectedIndex = 0;
			this.mainTabControl.Size = new Size(792, 524);
			this.mainTabControl.TabIndex = 2;
			this.mainTabControl.SelectedIndexChanged += new EventHandler(this.MainTabControl_SelectedIndexChanged);
			// 
			// candidatesTabPage
			// 
			this.candidatesTabPage.Location = new Point(4, 22);
			this.candidatesTabPage.Name = "candidatesTabPage";
			this.candidatesTabPage.Padding = new Padding(3);
			this.candidatesTabPage.Size = new Size(784, 498);
			this.candidatesTabPage.TabIndex = 0;
			this.candidatesTabPage.Text = "Candidates";
			this.candidatesTabPage.UseVisualStyleBackColor = true;
			// 
			// positionsTabPage
			// 
			this.positionsTabPage.Location = new Point(4, 22);
			this.positionsTabPage.Name = "positionsTabPage";
			this.positionsTabPage.Size = new Size(784, 498);
			this.positionsTabPage.TabIndex = 3;
			this.positionsTabPage.Text = "Positions";
			this.positionsTabPage.UseVisualStyleBackColor = true;
			// 
			// clientsTabPage
			// 
			this.clientsTabPage.Location = new Point(4, 22);
			this.clientsTabPage.Name = "clientsTabPage";
			this.clientsTabPage.Size = new Size(784, 498);
			this.clientsTabPage.TabIndex = 4;
			this.clientsTabPage.Text = "Clients";
			this.clientsTabPage.UseVisualStyleBackColor = true;
			// 
			// contractsTabPage
			// 
			this.contractsTabPage.Location = new Point(4, 22);
			this.contractsTabPage.Name = "contractsTabPage";
			this.contractsTabPage.Padding = new Padding(3);
			this.contractsTabPage.Size = new Size(784, 498);
			this.contractsTabPage.TabIndex = 5;
			this.contractsTabPage.Text = "Contracts";
			this.contractsTabPage.UseVisualStyleBackColor = true;
			// 
			// leadsTabPage
			// 
			this.leadsTabPage.Location = new Point(4, 22);
			this.leadsTabPage.Name = "leadsTabPage";
			this.leadsTabPage.Size = new Size(784, 498);
			this.leadsTabPage.TabIndex = 6;
			this.leadsTabPage.Text = "Leads";
			this.leadsTabPage.UseVisualStyleBackColor = true;
			// 
			// personsTabPage
			// 
			this.personsTabPage.Location = new Point(4, 22);
			this.personsTabPage.Name = "personsTabPage";
			this.personsTabPage.Size = new Size(784, 498);
			this.personsTabPage.TabIndex = 7;
			this.personsTabPage.Text = "Persons";
			this.personsTabPage.UseVisualStyleBackColor = true;
			// 
			// sysListsTabPage
			// 
			this.sysListsTabPage.Controls.Add(this.sysListsView);
			this.sysListsTabPage.Location = new Point(4, 22);
			this.sysListsTabPage.Name = "sysListsTabPage";
			this.sysListsTabPage.Size = new Size(784, 498);
			this.sysListsTabPage.TabIndex = 1;
			this.sysListsTabPage.Text = "System Lists";
			this.sysListsTabPage.UseVisualStyleBackColor = true;
			// 
			// sysListsView
			// 
			this.sysListsView.Dock = DockStyle.Fill;
			this.sysListsView.Location = new Point(0, 0);
			this.sysListsView.Name = "sysListsView";
			this.sysListsView.Size = new Size(784, 498);
			this.sysListsView.TabIndex = 0;
			// 
			// sysListsSkillsTabPage
			// 
			this.sysListsSkillsTabPage.Controls.Add(this.sysListsSkillsView);
			this.sysListsSkillsTabPage.Location = new Point(4, 22);
			this.sysListsSkillsTabPage.Name = "sysListsSkillsTabPage";
			this.sysListsSkillsTabPage.Padding = new Padding(3);
			this.sysListsSkillsTabPage.Size = new Size(784, 498);
			this.sysListsSkillsTabPage.TabIndex = 2;
			this.sysListsSkillsTabPage.Text = "System Lists Skills";
			this.sysListsSkillsTabPage.UseVisualStyleBackColor = true;
			// 
			// sysListsSkillsView
			// 
			this.sysListsSkillsView.Dock = DockStyle.Fill;
			this.sysListsSkillsView.Location = new Point(3, 3);
			this.sysListsSkillsView.Name = "sysListsSkillsView";
			this.sysListsSkillsView.Size = new Size(778, 492);
			this.sysListsSkillsView.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(792, 570);
			this.Controls.Add(this.mainTabControl);
			this.Controls.Add(this.mainStatusStrip);
			this.Controls.Add(this.mainMenuStrip);
			this.MainMenuStrip = this.mainMenuStrip;
			this.MinimumSize = new Size(750, 480);
			this.Name = "MainForm";
			this.Text = "dorviFen Sample Application";
			this.Load += new EventHandler(this.MainForm_Load);
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.mainStatusStrip.ResumeLayout(false);
			this.mainStatusStrip.PerformLayout();
			this.mainTabControl.ResumeLayout(false);
			this.sysListsTabPage.ResumeLayout(false);
			this.sysListsSkillsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// The language is stored before the login dialog and before any page view is created.
			var threadCulture = Thread.CurrentThread.CurrentCulture;
			// Only culture names with a "de-" prefix, such as "de-AT", select German lists. A
			// neutral "de" or any other culture falls back to US.
			if (threadCulture.Name.StartsWith("de-"))
				AppContext.GetInstance().ListsLanguage = ListLanguage.DE;
			else
				AppContext.GetInstance().ListsLanguage = ListLanguage.US;

			// Close does not end this method, so a cancelled login returns before the tabs are built.
			if (this.ShowLogin(false) != DialogResult.OK)
			{
				this.Close();
				return;
			}

			// Builds the view of the page selected at start; the change handler covers later
			// switches.
			LoadControlsDynamicaly();
		}

		private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Pages that already hold a view are skipped, so going back to a tab keeps its
			// existing control.
			LoadControlsDynamicaly();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StringBuilder msg = new StringBuilder();
			msg.AppendLine("dorviFen sample Windows application for REST API.");
			msg.Append("Version: ");
			// The version comes from AssemblyInfo rather than a literal, so the dialog follows the
			// build's assembly version.
			msg.Append(AssemblyInfo.AssemblyVersion);
			MessageBox.Show(msg.ToString());
		}

		private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog result is ignored here, so cancelling Options leaves the window open and
			// only refreshes the status.
			this.ShowLogin(true);
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Exit takes the same close path as the window's own close button.
			this.Close();
		}

		#region   PRIVATE METHODS

		/// <summary>
		/// Builds the view for the selected tab once, on first selection. The system list tabs
		/// already hold designer views, so they never reach the default branch.
		/// </summary>
		private void LoadControlsDynamicaly()
		{
			var tab = mainTabControl.SelectedTab;
			if (tab.Controls.Count == 0)
			{
				// Matching is on the Name strings set in InitializeComponent; renaming a page
				// there without changing its case here sends it to the default branch.
				switch (tab.Name)
				{
					case "candidatesTabPage":
						var candidateListView = new CandidateListView();
						candidateListView.Dock = DockStyle.Fill;
						tab.Controls.Add(candidateListView);
						break;
					case "positionsTabPage":
						var positionListView = new PositionListView();
						positionListView.Dock = DockStyle.Fill;
						tab.Controls.Add(positionListView);
						break;
					case "clientsTabPage":
						var clientListView = new ClientListView();
						clientListView.Dock = DockStyle.Fill;
						tab.Controls.Add(clientListView);
						break;
					case "contractsTabPage":
						var contractListView = new ContractListView();
						contractListView.Dock = DockStyle.Fill;
						tab.Controls.Add(contractListView);
						break;
					case "leadsTabPage":
						var leadListView = new LeadListView();
						leadListView.Dock = DockStyle.Fill;
						tab.Controls.Add(leadListView);
						break;
					case "personsTabPage":
						var personListView = new PersonListView();
						personListView.Dock = DockStyle.Fill;
						tab.Controls.Add(personListView);
						break;
					default:
						// Reached only for an empty page whose Name has no case above.
						MessageBox.Show("Critical error: wrong tab.");
						break;
				}
			}
		}

		/// <summary>
		/// Show login and set status info. 
		/// </summary>
		/// <param name="isLoggedIn">False - first opening of the main window</param>
		/// <returns>DialogResult</returns>
		private DialogResult ShowLogin(bool isLoggedIn)
		{
			// A new dialog is built on each call, and ShowDialog blocks until the user closes it.
			var login = new LoginForm(isLoggedIn);
			var dialogResult = login.ShowDialog();

			// The status is rebuilt whatever the dialog returned, so cancelling Options still
			// refreshes it.
			string encryption = string.Format(GeneralStatusFormat, AppContext.GetInstance().UserName, AppContext.GetInstance().BaseAddress);
			string additionalInfo;
			if (AppContext.GetInstance().IsHttpsOnly)
			{
				// For example, port 443 gives "HTTPS only mode (port: 443)".
				additionalInfo = string.Format(HttpsOnlyStatusFormat, AppContext.GetInstance().HttpsPort);
			}
			else
			{
				// For example, ports 80 and 443 give "HTTP + HTTPS mode (ports: 80 and 443)".
				additionalInfo = string.Format(HttpEnabledStatusFormat, AppContext.GetInstance().HttpPort, AppContext.GetInstance().HttpsPort);
			}

			// Status info:
			stsLabel.Text = encryption + " " + additionalInfo;
			// The caller decides what to do with the result: MainForm_Load closes the window on
			// anything but OK.
			return dialogResult;
		}
		#endregion
	}
}
