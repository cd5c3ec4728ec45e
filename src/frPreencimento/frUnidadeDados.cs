/*
 * Edits one measurement-unit record of the current company in a dialog. A static id set before
 * construction picks the mode: zero gives an empty insert form, and any other value loads that row
 * and switches to update. Saving validates both fields and escapes them with MySqlHelper. When the
 * program mode is "On-line", it runs each statement first with the mode flipped to "Off-line",
 * then again after restoring it, so both sides receive the change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace SyviVia.frPreencimento
{
    public class frUnidadeDados : Form
    {
        /// <summary>
        /// Read by the constructor, so it must be set before the form is created. Being static, it
        /// outlives each form instance, and here only cancel puts it back to zero.
        /// </summary>
        public static int idSeleted;
        private IContainer components;
        private TextBox txtDescricao;
        private Label label2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button btnGravar;
        private Button btnCancelar;
        private TextBox txtSigla;
        private Label label1;

        private SyviVia.frSQL.SQLcomando SQL = new SyviVia.frSQL.SQLcomando();
        /// <summary>
        /// "G" inserts and "A" updates; limparForm resets it to "G", and the constructor sets "A"
        /// only for a nonzero id.
        /// </summary>
        private string opExecute = "G";

        public frUnidadeDados()
        {
            InitializeComponent();
            limparForm();

            if (idSeleted != 0)
            {
                this.Text = "Alterar - Unidade de Medição";
                opExecute = "A";
                carregaDados();
            }
        }

        /// <summary>
        /// Fills the two text boxes from rows matching the company and the id. With no match they
        /// stay empty, and with several the last row wins.
        /// </summary>
        private void carregaDados()
        {
            DataTable data = new DataTable();

            data = SQL.Tabelas("SELECT idunidade AS 'CODIGO', descricao AS 'DESCRICAO', codigo AS 'SIGLA' FROM _unidade WHERE idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' AND idunidade = '" + idSeleted + "'");
            foreach (DataRow item in data.Rows)
            {
                this.txtDescricao.Text = item["DESCRICAO"].ToString();
                this.txtSigla.Text = item["SIGLA"].ToString();
            }

        }

        private void limparForm()
        {
            this.txtDescricao.Clear();
            this.txtSigla.Clear();
            this.Text = "Nova - Unidade de Medição";
            opExecute = "G";
        }

        /// <summary>
        /// Checks the description before the acronym and stops at the first empty one, focusing it;
        /// text made only of spaces passes.
        /// </summary>
        public bool verifica()
        {
            if (this.txtDescricao.Text.Equals(""))
            {
                MessageBox.Show("A descrição é um item importante...");
                this.txtDescricao.Focus();
                return false;
            }
            else if (this.txtSigla.Text.Equals(""))
            {
                MessageBox.Show("A sigla é um item importante...");
                this.txtSigla.Focus();
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (verifica())
            {
                string sigla = MySqlHelper.EscapeString(this.txtSigla.Text);
                string descricao = MySqlHelper.EscapeString(this.txtDescricao.Text);

                // Stays true when the mode is not "On-line", so then only the second statement's
                // op flag decides the outcome.
                bool offline = true;
                if (opExecute.Equals("G"))
                {
                    if (SyviVia.frSQL.SQLcomando.varModoPrograma == "On-line")
                    {
                        // The mode is switched around the call so this first statement goes to the
                        // off-line side, and restored right after so the next one runs in the
                        // normal mode.
                        SyviVia.frSQL.SQLcomando.varModoPrograma = "Off-line";
                        SQL.Instrucao("INSERT INTO _unidade(codigo, descricao, idempresa) VALUES('" + sigla + "', '" + descricao + "', '" + SyviVia.frSQL.SQLcomando.idEmpresa + "')");
                        offline = SyviVia.frSQL.SQLcomando.op;
                        SyviVia.frSQL.SQLcomando.varModoPrograma = "On-line";
                    }

                    // If this fails after the off-line insert worked, no message appears and the
                    // form stays open.
                    SQL.Instrucao("INSERT INTO _unidade(codigo, descricao, idempresa) VALUES('" + sigla + "', '" + descricao + "', '" + SyviVia.frSQL.SQLcomando.idEmpresa + "')");
                    // The success message needs both inserts to have succeeded.
                    if (SyviVia.frSQL.SQLcomando.op && offline)
                    {
                        MessageBox.Show("Operação realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
                else
                {
                    if (SyviVia.frSQL.SQLcomando.varModoPrograma == "On-line")
                    {
                        // the off-line copy gets the same update, as it got the insert
                        SyviVia.frSQL.SQLcomando.varModoPrograma = "Off-line";
                        SQL.Instrucao("UPDATE _unidade SET codigo = '" + sigla + "', descricao = '" + descricao + "' WHERE idunidade = '" + idSeleted + "'");
                        offline = SyviVia.frSQL.SQLcomando.op;
                        SyviVia.frSQL.SQLcomando.varModoPrograma = "On-line";
                    }
                    SQL.Instrucao("UPDATE _unidade SET codigo = '" + sigla + "', descricao = '" + descricao + "' WHERE idunidade = '" + idSeleted + "'");
                    if (SyviVia.frSQL.SQLcomando.op && offline)
                    {
                        MessageBox.Show("Actualização realizado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
            // Reached whether or not validation passed, so a rejected click also restores the
            // cursor.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does not close the dialog. It drops back to insert mode by zeroing the shared id and
        /// clearing the fields and title.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            idSeleted = 0;
            limparForm();
            this.Cursor = Cursors.Default;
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
        /// Builds the layout; both text boxes convert entered text to upper case, so the saved
        /// acronym and description are upper case.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frUnidadeDados));
            this.txtDescricao = new TextBox();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtSigla = new TextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.btnGravar = new Button();
            this.btnCancelar = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtDescricao.CharacterCasing = CharacterCasing.Upper;
            this.txtDescricao.Font = new Font("Microsoft Sans Serif", 9F);
            this.txtDescricao.Location = new Point(74, 19);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new Size(376, 46);
            this.txtDescricao.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Descrição:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtSigla);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtDescricao);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(460, 126);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            // 
            // txtSigla
            // 
            this.txtSigla.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSigla.CharacterCasing = CharacterCasing.Upper;
            this.txtSigla.Font = new Font("Microsoft Sans Serif", 9F);
            this.txtSigla.Location = new Point(74, 83);
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new Size(376, 21);
            this.txtSigla.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 87);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Sigla:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnGravar);
            this.groupBox2.Controls.Add(this.btnCancelar);
            this.groupBox2.Location = new Point(12, 309);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(460, 68);
            this.groupBox2.TabIndex = 109;
            this.groupBox2.TabStop = false;
            // 
            // btnGravar
            // 
            this.btnGravar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.btnGravar.BackColor = Color.FromArgb(0, 102, 51);
            this.btnGravar.Cursor = Cursors.Hand;
            this.btnGravar.FlatAppearance.BorderSize = 0;
            this.btnGravar.FlatStyle = FlatStyle.Flat;
            this.btnGravar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.btnGravar.ForeColor = Color.White;
            this.btnGravar.Image = ((Image)(resources.GetObject("btnGravar.Image")));
            this.btnGravar.Location = new Point(365, 19);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new Size(40, 33);
            this.btnGravar.TabIndex = 5;
            this.btnGravar.Text = " ";
            this.btnGravar.TextAlign = ContentAlignment.BottomCenter;
            this.btnGravar.UseVisualStyleBackColor = false;
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            this.btnCancelar.BackColor = Color.DarkRed;
            this.btnCancelar.Cursor = Cursors.Hand;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.btnCancelar.ForeColor = Color.White;
            this.btnCancelar.Image = ((Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new Point(410, 19);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(40, 33);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = " ";
            this.btnCancelar.TextAlign = ContentAlignment.BottomCenter;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // frUnidadeDados
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 361);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frUnidadeDados";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nova - Unidade de Medição";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
