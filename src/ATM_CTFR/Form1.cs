/*
 * Runs one window that holds a balance starting at 5000. The deposit button adds a random amount
 * to it, shows that amount and refreshes the balance label. The check button shows one of two
 * messages, depending on whether the balance has reached 99999999. Every shown text and control
 * name comes from GetResourceText, which passes a numeric id to
 * AssemblyResourceLoader.ReadEncryptedString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Licensing.Core;

namespace ATM_CTFR {
    public class Form1 : Form {
        public int saldo = 5000;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Button depositButton;
        private System.Windows.Forms.Label balanceLabel;
        private System.Windows.Forms.Button checkButton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form1() {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Form1_Load(object sender, EventArgs e) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkButton_Click(object sender, EventArgs e) {
            // Deposits add at most 999 each, so starting from 5000 it takes at least 100096
            // deposits to reach this threshold.
            if (saldo >= 99999999) {
                MessageBox.Show(GetResourceText(184));
            } else {
                MessageBox.Show(GetResourceText(0));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void depositButton_Click(object sender, EventArgs e) {
            // The upper bound is exclusive, so the amount is 0 to 999, and a deposit can add
            // nothing.
            int amount = new Random().Next(0, 1000);
            saldo += amount;
            MessageBox.Show(GetResourceText(254) + amount.ToString());
            balanceLabel.Text = saldo.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            titleLabel = new System.Windows.Forms.Label();
            depositButton = new System.Windows.Forms.Button();
            balanceLabel = new System.Windows.Forms.Label();
            checkButton = new System.Windows.Forms.Button();
            SuspendLayout();

            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(12, 9);
            titleLabel.Name = GetResourceText(312);
            titleLabel.Size = new System.Drawing.Size(91, 13);
            titleLabel.TabIndex = 0;
            titleLabel.Text = GetResourceText(328);

            depositButton.Location = new System.Drawing.Point(15, 26);
            depositButton.Name = GetResourceText(366);
            depositButton.Size = new System.Drawing.Size(75, 23);
            depositButton.TabIndex = 1;
            depositButton.Text = GetResourceText(384);
            depositButton.UseVisualStyleBackColor = true;
            depositButton.Click += new System.EventHandler(depositButton_Click);

            balanceLabel.AutoSize = true;
            balanceLabel.ForeColor = System.Drawing.Color.Blue;
            balanceLabel.Location = new System.Drawing.Point(99, 9);
            balanceLabel.Name = GetResourceText(400);
            balanceLabel.Size = new System.Drawing.Size(31, 13);
            balanceLabel.TabIndex = 2;
            balanceLabel.Text = GetResourceText(416);

            checkButton.Location = new System.Drawing.Point(197, 26);
            checkButton.Name = GetResourceText(428);
            checkButton.Size = new System.Drawing.Size(75, 23);
            checkButton.TabIndex = 3;
            checkButton.Text = GetResourceText(446);
            checkButton.UseVisualStyleBackColor = true;
            checkButton.Click += new System.EventHandler(checkButton_Click);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 59);
            Controls.Add(checkButton);
            Controls.Add(balanceLabel);
            Controls.Add(depositButton);
            Controls.Add(titleLabel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = GetResourceText(468);
            Text = GetResourceText(482);
            Load += new System.EventHandler(Form1_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetResourceText(int id) {
            return (string)AssemblyResourceLoader.ReadEncryptedString(id);
        }
    }
}
