/*
 * Hosts a SocialNetworkView that fills the window and makes it a dialog for adding or editing one
 * of a client's social networks. Each constructor builds the controls and stores the client id;
 * the edit case also stores the network's id. It then makes the view's Save and Cancel buttons the
 * form's Enter and Esc buttons, each of which only closes the form.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    public class AddEditSocialNetworkForm : SIPFormBase
    {
        private System.ComponentModel.IContainer components = null;
        private SocialNetworkView snvSocialNetwork;
        private SocialNetworkView socialNetworkView1;

        public AddEditSocialNetworkForm(int clientId)
        {
            InitializeComponent();
            Text = "New Social Network";
            snvSocialNetwork.ClientId = clientId;
            SetButtons();
        }

        public AddEditSocialNetworkForm(int clientId, int socialNetworkId)
        {
            // Runs before the view's properties are set, since it creates snvSocialNetwork and
            // sets ClientId and EditedSocialNetworkId to null.
            InitializeComponent();
            // For socialNetworkId 5 the title becomes "Social Network: 5".
            Text = "Social Network: " + socialNetworkId;
            snvSocialNetwork.ClientId = clientId;
            snvSocialNetwork.EditedSocialNetworkId = socialNetworkId;
            SetButtons();

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetButtons()
        {
            this.AcceptButton = snvSocialNetwork.btnSave;
            this.CancelButton = snvSocialNetwork.btnCancel;
            snvSocialNetwork.btnSave.Click += btnSave_Click;
            snvSocialNetwork.btnCancel.Click += btnCancel_Click;
        }

        private void snvSocialNetwork_Load(object sender, EventArgs e)
        {

        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only on an explicit Dispose, not on the finalizer path,
            // then lets the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.snvSocialNetwork = new evvaRa.API.Demo.WinForms.Views.SocialNetworkView();
            this.socialNetworkView1 = new global::evvaRa.API.Demo.WinForms.Views.SocialNetworkView();
            this.SuspendLayout();
            // 
            // snvSocialNetwork
            // 
            this.snvSocialNetwork.Add = "";
            this.snvSocialNetwork.ClientId = null;
            this.snvSocialNetwork.Comments = "";
            this.snvSocialNetwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snvSocialNetwork.EditedSocialNetworkId = null;
            this.snvSocialNetwork.IX = null;
            this.snvSocialNetwork.Location = new System.Drawing.Point(0, 0);
            this.snvSocialNetwork.Name = "snvSocialNetwork";
            this.snvSocialNetwork.Size = new System.Drawing.Size(492, 286);
            this.snvSocialNetwork.SocialNetworkName = "SocialNetworkView";
            this.snvSocialNetwork.TabIndex = 0;
            this.snvSocialNetwork.URL = "";
            this.snvSocialNetwork.Load += new System.EventHandler(this.snvSocialNetwork_Load);
            // 
            // socialNetworkView1
            // 
            this.socialNetworkView1.Add = "";
            this.socialNetworkView1.ClientId = null;
            this.socialNetworkView1.Comments = "";
            this.socialNetworkView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socialNetworkView1.EditedSocialNetworkId = null;
            this.socialNetworkView1.IX = null;
            this.socialNetworkView1.Location = new System.Drawing.Point(0, 0);
            this.socialNetworkView1.Name = "socialNetworkView1";
            this.socialNetworkView1.Size = new System.Drawing.Size(512, 286);
            this.socialNetworkView1.SocialNetworkName = "SocialNetworkView";
            this.socialNetworkView1.TabIndex = 0;
            this.socialNetworkView1.URL = "";
            // 
            // AddEditSocialNetworkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 286);
            this.Controls.Add(this.snvSocialNetwork);
            this.Name = "AddEditSocialNetworkForm";
            this.Text = "AddEditSocialNetworkForm";
            this.ResumeLayout(false);

        }
    }
}
