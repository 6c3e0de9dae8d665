namespace Valsara
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            this.Column7.HeaderText = "3500";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 46;
            // 
            // Column8
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column8.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column8.HeaderText = "4000";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 46;
            // 
            // Column9
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column9.HeaderText = "4500";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 46;
            // 
            // Column10
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column10.HeaderText = "5000";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 47;
            // 
            // Column11
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Column11.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column11.HeaderText = "5500";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 46;
            // 
            // Column12
            // 
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Column12.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column12.HeaderText = "6000";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 46;
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.labelUpdate);
			this.tabPage10.Controls.Add(this.labelTest3);
			this.tabPage10.Controls.Add(this.progressBarBoot);
			this.tabPage10.Controls.Add(this.labelTest2);
			this.tabPage10.Controls.Add(this.labelTest);
			this.tabPage10.Controls.Add(this.buttonSend);
			this.tabPage10.Controls.Add(this.buttonUpdateOpen);
			this.tabPage10.Location = new System.Drawing.Point(4, 34);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(773, 420);
			this.tabPage10.TabIndex = 10;
			this.tabPage10.Text = "Update";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// labelUpdate
			// 
			this.labelUpdate.BackColor = System.Drawing.Color.White;
			this.labelUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelUpdate.ForeColor = System.Drawing.Color.Red;
			this.labelUpdate.Location = new System.Drawing.Point(9, 285);
			this.labelUpdate.Name = "labelUpdate";
			this.labelUpdate.Size = new System.Drawing.Size(326, 109);
			this.labelUpdate.TabIndex = 107;
			this.labelUpdate.UseCompatibleTextRendering = true;
			// 
			// labelTest3
			// 
			this.labelTest3.AutoSize = true;
			this.labelTest3.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTest3.ForeColor = System.Drawing.Color.Red;
			this.labelTest3.Location = new System.Drawing.Point(498, 134);
			this.labelTest3.Name = "labelTest3";
			this.labelTest3.Size = new System.Drawing.Size(124, 42);
			this.labelTest3.TabIndex = 5;
			this.labelTest3.Text = "label1";
			this.labelTest3.Visible = false;
			// 
			// progressBarBoot
			// 
			this.progressBarBoot.Location = new System.Drawing.Point(9, 219);
			this.progressBarBoot.Maximum = 10000;
			this.progressBarBoot.Name = "progressBarBoot";
			this.progressBarBoot.Size = new System.Drawing.Size(326, 23);
			this.progressBarBoot.TabIndex = 4;
			// 
			// labelTest2
			// 
			this.labelTest2.AutoSize = true;
			this.labelTest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTest2.ForeColor = System.Drawing.Color.Red;
			this.labelTest2.Location = new System.Drawing.Point(357, 134);
			this.labelTest2.Name = "labelTest2";
			this.labelTest2.Size = new System.Drawing.Size(124, 42);
			this.labelTest2.TabIndex = 3;
			this.labelTest2.Text = "label1";
			this.labelTest2.Visible = false;
			// 
			// labelTest
			// 
			this.labelTest.AutoSize = true;
			this.labelTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelTest.ForeColor = System.Drawing.Color.Red;
			this.labelTest.Location = new System.Drawing.Point(357, 70);
			this.labelTest.Name = "labelTest";
			this.labelTest.Size = new System.Drawing.Size(124, 42);
			this.labelTest.TabIndex = 2;
			this.labelTest.Text = "label1";
			this.labelTest.Visible = false;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(9, 134);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(326, 38);
			this.buttonSend.TabIndex = 1;
			this.buttonSend.Text = "Send";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Visible = false;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// buttonUpdateOpen
			// 
			this.buttonUpdateOpen.Location = new System.Drawing.Point(9, 70);
			this.buttonUpdateOpen.Name = "buttonUpdateOpen";
			this.buttonUpdateOpen.Size = new System.Drawing.Size(326, 38);
			this.buttonUpdateOpen.TabIndex = 0;
			this.buttonUpdateOpen.Text = "Open";
			this.buttonUpdateOpen.UseVisualStyleBackColor = true;
			this.buttonUpdateOpen.Click += new System.EventHandler(this.buttonUpdateOpen_Click);
			// 
			// openFileDialogUECU
			// 
			this.openFileDialogUECU.Filter = "Firmware Files(*.frw)|*.frw";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.buttonDefault);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.buttonLambdaV);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelShort);
			this.Controls.Add(this.labelOBD_STFT);
			this.Controls.Add(this.labelLong);
			this.Controls.Add(this.labelOBD_LTFT);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Valsara    Version 8.1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLambda)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRPM)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLPG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxComm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBENZIN)).EndInit();
			this.groupBox10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.groupBoxCustomerData.ResumeLayout(false);
			this.groupBoxCustomerData.PerformLayout();
			this.groupBoxAutoData.ResumeLayout(false);
			this.groupBoxAutoData.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabControlDiagnostics.ResumeLayout(false);
			this.tabPageDiag1.ResumeLayout(false);
			this.tabPageDiag1.PerformLayout();
			this.groupBoxCounters.ResumeLayout(false);
			this.groupBoxSelfCleaning.ResumeLayout(false);
			this.groupBoxSelfCleaning.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSelfCleaning)).EndInit();
			this.groupBoxHtoS.ResumeLayout(false);
			this.groupBoxHtoS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHtoS)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVLPG)).EndInit();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.tabPageDiag2.ResumeLayout(false);
			this.tabPageDiag2.PerformLayout();
			this.tabPageDiag3.ResumeLayout(false);
			this.tabPageDiag3.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGraph)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarKoef)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPT)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDwarm)).EndInit();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDcold)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPressSwitch)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTempSwitch)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabControlAdvance.ResumeLayout(false);
			this.tabPageAdv1.ResumeLayout(false);
			this.tabPageAdv1.PerformLayout();
			this.groupBoxSLDelay.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarSLDelay)).EndInit();
			this.groupBoxRPMGtoPIdle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarRPMGtoPIdle)).EndInit();
			this.groupBoxLevelReferences.ResumeLayout(false);
			this.groupBoxLevelReferences.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThreeFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTwoFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOneFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReserve)).EndInit();
			this.groupBoxRPMPtoG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarRPMPtoG)).EndInit();
			this.groupBoxSensorLevel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBENZINLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxGASLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxThreeFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFourFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwoFour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxOneFour)).EndInit();
			this.groupBoxRPMGtoP.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarRPMGtoP)).EndInit();
			this.tabPageAdv2.ResumeLayout(false);
			this.groupBoxMilSecPPH.ResumeLayout(false);
			this.groupBoxMilSecPPH.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMilSecPPH)).EndInit();
			this.groupBoxTimeCyl.ResumeLayout(false);
			this.groupBoxTimeCyl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTimeCyl)).EndInit();
			this.groupBoxPPH.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPPH)).EndInit();
			this.groupBoxSecPPH.ResumeLayout(false);
			this.groupBoxSecPPH.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSecPPH)).EndInit();
			this.groupBoxStartPulse.ResumeLayout(false);
			this.groupBoxStartPulse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarStartPulse)).EndInit();
			this.tabPageAdv3.ResumeLayout(false);
			this.groupBoxUsingCable.ResumeLayout(false);
			this.groupBoxIgnGAS.ResumeLayout(false);
			this.groupBoxIgnGAS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarIgnGAS)).EndInit();
			this.groupBoxOpenGI.ResumeLayout(false);
			this.groupBoxOpenGI.PerformLayout();
			this.groupBoxMinGASTime.ResumeLayout(false);
			this.groupBoxMinGASTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMinGASTime)).EndInit();
			this.groupBoxOverlap.ResumeLayout(false);
			this.groupBoxOverlap.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarOverlap)).EndInit();
			this.groupBoxPWM.ResumeLayout(false);
			this.groupBoxPWM.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPWM)).EndInit();
			this.groupBoxTogether.ResumeLayout(false);
			this.groupBoxTogether.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.ResumeLayout(false);
        }
    }
}
