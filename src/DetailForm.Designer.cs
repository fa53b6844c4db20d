namespace DataExporter
{
    partial class DetailForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox txName;
        private System.Windows.Forms.Label lbSurname;
        private System.Windows.Forms.TextBox txSurname;
        private System.Windows.Forms.Label lbPatronik;
        private System.Windows.Forms.TextBox txPatronik;
        private System.Windows.Forms.Label lbSerialPasport;
        private System.Windows.Forms.TextBox txSerialPasport;
        private System.Windows.Forms.Label lbNumberPasport;
        private System.Windows.Forms.TextBox txNumberPasport;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.TextBox txPhone;
        private System.Windows.Forms.Label lbFax;
        private System.Windows.Forms.TextBox txFax;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox txEmail;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.TextBox txAddress;
        private System.Windows.Forms.Label lbWhoPaid;
        private System.Windows.Forms.TextBox txWhoPaid;
        private System.Windows.Forms.Label lbBirthDate;
        private System.Windows.Forms.TextBox txBirthDate;
        private System.Windows.Forms.Label lbPicture;
        private System.Windows.Forms.TextBox txPicture;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        private void InitializeComponent()
        {
            this.lbName = new System.Windows.Forms.Label();
            this.txName = new System.Windows.Forms.TextBox();
            this.lbSurname = new System.Windows.Forms.Label();
            this.txSurname = new System.Windows.Forms.TextBox();
            this.lbPatronik = new System.Windows.Forms.Label();
            this.txPatronik = new System.Windows.Forms.TextBox();
            this.lbSerialPasport = new System.Windows.Forms.Label();
            this.txSerialPasport = new System.Windows.Forms.TextBox();
            this.lbNumberPasport = new System.Windows.Forms.Label();
            this.txNumberPasport = new System.Windows.Forms.TextBox();
            this.lbPhone = new System.Windows.Forms.Label();
            this.txPhone = new System.Windows.Forms.TextBox();
            this.lbFax = new System.Windows.Forms.Label();
            this.txFax = new System.Windows.Forms.TextBox();
            this.lbEmail = new System.Windows.Forms.Label();
            this.txEmail = new System.Windows.Forms.TextBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.txAddress = new System.Windows.Forms.TextBox();
            this.lbWhoPaid = new System.Windows.Forms.Label();
            this.txWhoPaid = new System.Windows.Forms.TextBox();
            this.lbBirthDate = new System.Windows.Forms.Label();
            this.txBirthDate = new System.Windows.Forms.TextBox();
            this.lbPicture = new System.Windows.Forms.Label();
            this.txPicture = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 15);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(100, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Имя";
            // 
            // txName
            // 
            this.txName.Location = new System.Drawing.Point(130, 12);
            this.txName.Name = "txName";
            this.txName.Size = new System.Drawing.Size(250, 20);
            this.txName.TabIndex = 1;
            // 
            // lbSurname
            // 
            this.lbSurname.AutoSize = true;
            this.lbSurname.Location = new System.Drawing.Point(12, 41);
            this.lbSurname.Name = "lbSurname";
            this.lbSurname.Size = new System.Drawing.Size(100, 13);
            this.lbSurname.TabIndex = 2;
            this.lbSurname.Text = "Фамилия";
            // 
            // txSurname
            // 
            this.txSurname.Location = new System.Drawing.Point(130, 38);
            this.txSurname.Name = "txSurname";
            this.txSurname.Size = new System.Drawing.Size(250, 20);
            this.txSurname.TabIndex = 3;
            // 
            // lbPatronik
            // 
            this.lbPatronik.AutoSize = true;
            this.lbPatronik.Location = new System.Drawing.Point(12, 67);
            this.lbPatronik.Name = "lbPatronik";
            this.lbPatronik.Size = new System.Drawing.Size(100, 13);
            this.lbPatronik.TabIndex = 4;
            this.lbPatronik.Text = "Отчество";
            // 
            // txPatronik
            // 
            this.txPatronik.Location = new System.Drawing.Point(130, 64);
            this.txPatronik.Name = "txPatronik";
            this.txPatronik.Size = new System.Drawing.Size(250, 20);
            this.txPatronik.TabIndex = 5;
            // 
            // lbSerialPasport
            // 
            this.lbSerialPasport.AutoSize = true;
            this.lbSerialPasport.Location = new System.Drawing.Point(12, 93);
            this.lbSerialPasport.Name = "lbSerialPasport";
            this.lbSerialPasport.Size = new System.Drawing.Size(100, 13);
            this.lbSerialPasport.TabIndex = 6;
            this.lbSerialPasport.Text = "Серия паспорта";
            // 
            // txSerialPasport
            // 
            this.txSerialPasport.Location = new System.Drawing.Point(130, 90);
            this.txSerialPasport.Name = "txSerialPasport";
            this.txSerialPasport.Size = new System.Drawing.Size(250, 20);
            this.txSerialPasport.TabIndex = 7;
            // 
            // lbNumberPasport
            // 
            this.lbNumberPasport.AutoSize = true;
            this.lbNumberPasport.Location = new System.Drawing.Point(12, 119);
            this.lbNumberPasport.Name = "lbNumberPasport";
            this.lbNumberPasport.Size = new System.Drawing.Size(100, 13);
            this.lbNumberPasport.TabIndex = 8;
            this.lbNumberPasport.Text = "Номер паспорта";
            // 
            // txNumberPasport
            // 
            this.txNumberPasport.Location = new System.Drawing.Point(130, 116);
            this.txNumberPasport.Name = "txNumberPasport";
            this.txNumberPasport.Size = new System.Drawing.Size(250, 20);
            this.txNumberPasport.TabIndex = 9;
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(12, 145);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(100, 13);
            this.lbPhone.TabIndex = 10;
            this.lbPhone.Text = "Телефон";
            // 
            // txPhone
            // 
            this.txPhone.Location = new System.Drawing.Point(130, 142);
            this.txPhone.Name = "txPhone";
            this.txPhone.Size = new System.Drawing.Size(250, 20);
            this.txPhone.TabIndex = 11;
            // 
            // lbFax
            // 
            this.lbFax.AutoSize = true;
            this.lbFax.Location = new System.Drawing.Point(12, 171);
            this.lbFax.Name = "lbFax";
            this.lbFax.Size = new System.Drawing.Size(100, 13);
            this.lbFax.TabIndex = 12;
            this.lbFax.Text = "Факс";
            // 
            // txFax
            // 
            this.txFax.Location = new System.Drawing.Point(130, 168);
            this.txFax.Name = "txFax";
            this.txFax.Size = new System.Drawing.Size(250, 20);
            this.txFax.TabIndex = 13;
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Location = new System.Drawing.Point(12, 197);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(100, 13);
            this.lbEmail.TabIndex = 14;
            this.lbEmail.Text = "E-mail";
            // 
            // txEmail
            // 
            this.txEmail.Location = new System.Drawing.Point(130, 194);
            this.txEmail.Name = "txEmail";
            this.txEmail.Size = new System.Drawing.Size(250, 20);
            this.txEmail.TabIndex = 15;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(12, 223);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(100, 13);
            this.lbAddress.TabIndex = 16;
            this.lbAddress.Text = "Адрес";
            // 
            // txAddress
            // 
            this.txAddress.Location = new System.Drawing.Point(130, 220);
            this.txAddress.Name = "txAddress";
            this.txAddress.Size = new System.Drawing.Size(250, 20);
            this.txAddress.TabIndex = 17;
            // 
            // lbWhoPaid
            // 
            this.lbWhoPaid.AutoSize = true;
            this.lbWhoPaid.Location = new System.Drawing.Point(12, 249);
            this.lbWhoPaid.Name = "lbWhoPaid";
            this.lbWhoPaid.Size = new System.Drawing.Size(100, 13);
            this.lbWhoPaid.TabIndex = 18;
            this.lbWhoPaid.Text = "Кто оплатил";
            // 
            // txWhoPaid
            // 
            this.txWhoPaid.Location = new System.Drawing.Point(130, 246);
            this.txWhoPaid.Name = "txWhoPaid";
            this.txWhoPaid.Size = new System.Drawing.Size(250, 20);
            this.txWhoPaid.TabIndex = 19;
            // 
            // lbBirthDate
            // 
            this.lbBirthDate.AutoSize = true;
            this.lbBirthDate.Location = new System.Drawing.Point(12, 275);
            this.lbBirthDate.Name = "lbBirthDate";
            this.lbBirthDate.Size = new System.Drawing.Size(100, 13);
            this.lbBirthDate.TabIndex = 20;
            this.lbBirthDate.Text = "Дата рождения";
            // 
            // txBirthDate
            // 
            this.txBirthDate.Location = new System.Drawing.Point(130, 272);
            this.txBirthDate.Name = "txBirthDate";
            this.txBirthDate.Size = new System.Drawing.Size(250, 20);
            this.txBirthDate.TabIndex = 21;
            // 
            // lbPicture
            // 
            this.lbPicture.AutoSize = true;
            this.lbPicture.Location = new System.Drawing.Point(12, 301);
            this.lbPicture.Name = "lbPicture";
            this.lbPicture.Size = new System.Drawing.Size(100, 13);
            this.lbPicture.TabIndex = 22;
            this.lbPicture.Text = "Фото";
            // 
            // txPicture
            // 
            this.txPicture.Location = new System.Drawing.Point(130, 298);
            this.txPicture.Name = "txPicture";
            this.txPicture.Size = new System.Drawing.Size(250, 20);
            this.txPicture.TabIndex = 23;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(224, 332);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DetailForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 367);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txName);
            this.Controls.Add(this.lbSurname);
            this.Controls.Add(this.txSurname);
            this.Controls.Add(this.lbPatronik);
            this.Controls.Add(this.txPatronik);
            this.Controls.Add(this.lbSerialPasport);
            this.Controls.Add(this.txSerialPasport);
            this.Controls.Add(this.lbNumberPasport);
            this.Controls.Add(this.txNumberPasport);
            this.Controls.Add(this.lbPhone);
            this.Controls.Add(this.txPhone);
            this.Controls.Add(this.lbFax);
            this.Controls.Add(this.txFax);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.txEmail);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.txAddress);
            this.Controls.Add(this.lbWhoPaid);
            this.Controls.Add(this.txWhoPaid);
            this.Controls.Add(this.lbBirthDate);
            this.Controls.Add(this.txBirthDate);
            this.Controls.Add(this.lbPicture);
            this.Controls.Add(this.txPicture);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Данные пользователя";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
