using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditPositionOfferForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.povOfferDetail = new PositionOfferView();
            this.SuspendLayout();
            // 
            // povOfferDetail
            // 
            this.povOfferDetail.CandidateDescription = "";
            this.povOfferDetail.CC = "";
            this.povOfferDetail.DateEnd = new System.DateTime?(new System.DateTime(2011, 3, 25, 14, 47, 18, 861));
            this.povOfferDetail.DateStart = new System.DateTime?(new System.DateTime(2011, 3, 25, 14, 47, 18, 861));
            this.povOfferDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.povOfferDetail.EditedOfferId = null;
            this.povOfferDetail.Location = new System.Drawing.Point(0, 0);
            this.povOfferDetail.Name = "povOfferDetail";
            this.povOfferDetail.OfferMessage = "";
            this.povOfferDetail.PositionId = null;
            this.povOfferDetail.SelectedStage = "";
            this.povOfferDetail.SelectedStatus = "";
            this.povOfferDetail.SelectedUser = "";
            this.povOfferDetail.Size = new System.Drawing.Size(792, 690);
            this.povOfferDetail.Subject = "";
            this.povOfferDetail.TabIndex = 0;
            this.povOfferDetail.Title = "";
            this.povOfferDetail.To = "";
            // 
            // AddEditPositionOfferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 690);
            this.Controls.Add(this.povOfferDetail);
            this.Name = "AddEditPositionOfferForm";
            this.Text = "AddEditPositionOfferForm";
            this.ResumeLayout(false);
        }

        #endregion

        private PositionOfferView povOfferDetail;
    }
}
