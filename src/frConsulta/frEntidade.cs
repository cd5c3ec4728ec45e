/*
 * Lists the current company's entities in a read-only grid, either clients or suppliers depending
 * on the static vTipo set before the form is built, and lets the user search, create, edit and
 * delete them. The constructor turns vTipo into the form Name, and every query method and button
 * handler then branches on whether Name equals "frEntidade_Cliente", so any other value is treated
 * as the supplier list. cItens loads the unfiltered list, cFiltroItens narrows it using the
 * combo's mode and the search text, and the create, edit and delete handlers reload it with cItens
 * when they finish. A grid click stores the row's code in idSelect, which the edit and delete
 * buttons require to be non-zero and reset afterwards. Hover handlers move one shared caption
 * panel next to whichever button the mouse is over.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyviVia.frPreencimento;
using SyviVia.frSQL;

namespace SyviVia.frConsulta
{
    public partial class frEntidade : Form
    {
        /// <summary>
        /// Builds the form for whatever vTipo holds at construction time; because vTipo is static,
        /// a caller must set it before calling new, and changing it later does not affect a form
        /// that already exists.
        /// </summary>
        public frEntidade()
        {
            // Must run first: it creates the controls that cItens binds to, and it sets Name to
            // "frEntidade", which the line after next extends.
            InitializeComponent();
            // The window caption becomes the raw type string, for example "Cliente".
            Text = vTipo;
            // With vTipo "Cliente" the name becomes "frEntidade_Cliente", the exact value the
            // query and button methods compare against; "Fornecedor", or an empty vTipo giving
            // "frEntidade_", falls into their supplier branches.
            Name = this.Name + "_" + vTipo;
            // Fills the grid during construction, so rows are already present before Load runs and
            // the form is first shown.
            cItens();
        }

        /// <summary>
        /// Per-form command helper: Tabelas returns the data bound to the grid and Instrucao runs
        /// the delete statement.
        /// </summary>
        SQLcomando SQL = new SQLcomando();
        /// <summary>
        /// Shared by every instance of the form and read by the constructor, so it acts as a
        /// parameter handed over before creation rather than as per-instance state.
        /// </summary>
        public static string vTipo = "";
        /// <summary>
        /// Code of the entity picked in the grid; 0 stands for no selection, which the edit and
        /// delete handlers check before acting.
        /// </summary>
        int idSelect = 0;

        /// <summary>
        /// Deletes the entity whose code is in idSelect and reports success; btnApagar_Click checks
        /// that idSelect is non-zero before calling it and reloads the grid afterwards.
        /// </summary>
        void apagarItens()
        {
            // The code is embedded as a quoted literal, the same way the select queries compare
            // identidade.
            SQL.Instrucao("DELETE FROM _entidade WHERE identidade = '" + idSelect + "'");
            // The success box appears only when the static SQLcomando.op flag is true after the
            // statement; when it is false this method shows nothing, and the caller still clears
            // the selection and reloads.
            if (SQLcomando.op)
            {
                MessageBox.Show("Apagado com sucesso...", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Assigns relative fill weights of 15, 60 and 25 to the first three columns; it indexes
        /// columns 0 to 2, so the grid must already be bound to a result with at least three
        /// columns.
        /// </summary>
        void sizeColuna()
        {
            dtItens.Columns[0].FillWeight = 15;
            dtItens.Columns[1].FillWeight = 60;
            dtItens.Columns[2].FillWeight = 25;
        }

        /// <summary>
        /// Binds the grid to the full, unfiltered list for this form's type. Both branches select
        /// the same nineteen columns with the code first as CODIGO, which dtItens_CellClick relies
        /// on when it reads Cells[0].
        /// </summary>
        private void cItens()
        {
            // The client list takes entities whose idtipo_entidade is 1 or whose tipo_alterna is
            // 'Cliente'; the supplier list uses 2 and 'Fornecedor'. An entity of type 1 with
            // tipo_alterna 'Fornecedor' therefore appears in both lists.
            if (Name == "frEntidade_Cliente")
            {
                // The inner joins drop any entity lacking a matching type, payment or modality
                // row, and the idempresa condition keeps just the rows of the company held in
                // SQLcomando.idEmpresa.
                dtItens.DataSource = SQL.Tabelas("" +
                "SELECT " +
                "a.identidade AS 'CODIGO', " +
                "a.nome AS 'NOME', " +
                "a.nome_comercial AS 'NOME COMERCIAL'," +
                "t.descricao AS 'TIPO', " +
                "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                "a.postal AS 'COD. POSTAL', " +
                "a.pais AS 'PAIS', " +
                "a.provincia AS 'PROVINCIA', " +
                "a.municipio AS 'MUNICIPIO', " +
                "a.nif AS 'CONTRIBUINTE', " +
                "a.telefone_1 AS 'TELEFONE GERAL', " +
                "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                "a.nome_contacto AS 'NOME DE CONTACTO', " +
                "a.email_geral AS 'E-MAIL GERAL', " +
                "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                "p.descricao AS 'PAGAMENTO', " +
                "m.descricao AS 'MODALIDADE', " +
                "a.aviso AS 'AVISO DE CREDITO', " +
                "a.web AS 'WEB SITE' " +
                "FROM _entidade a " +
                "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                "WHERE " +
                "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente')");
            }
            else
            {
                // Same select, joins and company condition as the client branch; only the type
                // condition differs.
                dtItens.DataSource = SQL.Tabelas("" +
                "SELECT " +
                "a.identidade AS 'CODIGO', " +
                "a.nome AS 'NOME', " +
                "a.nome_comercial AS 'NOME COMERCIAL'," +
                "t.descricao AS 'TIPO', " +
                "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                "a.postal AS 'COD. POSTAL', " +
                "a.pais AS 'PAIS', " +
                "a.provincia AS 'PROVINCIA', " +
                "a.municipio AS 'MUNICIPIO', " +
                "a.nif AS 'CONTRIBUINTE', " +
                "a.telefone_1 AS 'TELEFONE GERAL', " +
                "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                "a.nome_contacto AS 'NOME DE CONTACTO', " +
                "a.email_geral AS 'E-MAIL GERAL', " +
                "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                "p.descricao AS 'PAGAMENTO', " +
                "m.descricao AS 'MODALIDADE', " +
                "a.aviso AS 'AVISO DE CREDITO', " +
                "a.web AS 'WEB SITE' " +
                "FROM _entidade a " +
                "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                "WHERE " +
                "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor')");
            }
        }

        /// <summary>
        /// Reloads the grid with rows of this form's type that match txtFiltro under the mode
        /// chosen in cmbFiltro. Every branch repeats the cItens select and appends one condition
        /// group in parentheses after the type condition, so the company and type restrictions stay
        /// in force whichever mode runs.
        /// </summary>
        void cFiltroItens()
        {
            // An empty search box skips filtering and falls through to cItens at the end,
            // restoring the full list; a box holding only spaces is not empty and is searched as
            // typed.
            if (txtFiltro.Text != "")
            {
                // MySqlHelper.EscapeString escapes quote and backslash characters so the typed
                // text can sit inside the quoted literals below; the % and _ wildcards are left as
                // they are, so typing them widens a LIKE match.
                string filtro = MySql.Data.MySqlClient.MySqlHelper.EscapeString(txtFiltro.Text);
                // Chooses the client or supplier condition set, mirroring the test in cItens.
                if (Name == "frEntidade_Cliente")
                {
                    // The combo text is compared with the item strings exactly; if the user types
                    // something that matches none of the six items, no branch runs and the grid
                    // keeps its current rows.
                    if (cmbFiltro.Text == "[Todos]")
                    {
                        // Matches the code exactly or any of five descriptive fields by substring.
                        // For filtro "12", code 12 matches and code 112 does not by code, but a
                        // name such as "Loja 12" matches through the name condition.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "a.identidade = '" + filtro + "' " +
                            "OR a.nome LIKE '%" + filtro + "%' " +
                            "OR a.nome_comercial LIKE '%" + filtro + "%' " +
                            "OR t.descricao LIKE '%" + filtro + "%' " +
                            "OR p.descricao LIKE '%" + filtro + "%' " +
                            "OR m.descricao LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Código]")
                    {
                        // Exact match on the code alone, so "12" finds code 12 but not 112 or 120,
                        // and a non-numeric text finds nothing by code.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "a.identidade = '" + filtro + "')");
                    }
                    else if (cmbFiltro.Text == "[Nome]")
                    {
                        // Substring match on either the legal or the commercial name; "ana"
                        // matches both "Mariana" and a commercial name containing "ana", with case
                        // handling set by the column collation.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "a.nome LIKE '%" + filtro + "%' " +
                            "OR a.nome_comercial LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Tipo]")
                    {
                        // Substring match on the type description from the joined type table, not
                        // on the tipo_alterna column.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "t.descricao LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Pagamento]")
                    {
                        // Substring match on the payment description from the joined payment
                        // table.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "p.descricao LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Modalidade]")
                    {
                        // Substring match on the modality description from the joined modality
                        // table.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '1' OR a.tipo_alterna = 'Cliente') AND (" +
                            "m.descricao LIKE '%" + filtro + "%')");
                    }
                }
                else
                {
                    // Supplier counterpart of the client branches: the same six modes with the
                    // condition on type 2 or 'Fornecedor'.
                    if (cmbFiltro.Text == "[Todos]")
                    {
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "a.identidade = '" + filtro + "' " +
                            "OR a.nome LIKE '%" + filtro + "%' " +
                            "OR a.nome_comercial LIKE '%" + filtro + "%' " +
                            "OR t.descricao LIKE '%" + filtro + "%' " +
                            "OR p.descricao LIKE '%" + filtro + "%' " +
                            "OR m.descricao LIKE '%" + filtro + "%'" +
                            ")");
                    }
                    else if (cmbFiltro.Text == "[Código]")
                    {
                        // Exact code match within suppliers; a client's code typed here returns no
                        // row unless that entity also qualifies as a supplier.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "a.identidade = '" + filtro + "')");
                    }
                    else if (cmbFiltro.Text == "[Nome]")
                    {
                        // Substring match on the legal or commercial name within suppliers.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "a.nome LIKE '%" + filtro + "%' " +
                            "OR a.nome_comercial LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Tipo]")
                    {
                        // Substring match on the type description within suppliers.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "t.descricao LIKE '%" + filtro + "%')");
                    }
                    else if (cmbFiltro.Text == "[Pagamento]")
                    {
                        // Substring match on the payment description within suppliers.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "p.descricao LIKE '%" + filtro + "%')");

                    }
                    else if (cmbFiltro.Text == "[Modalidade]")
                    {
                        // Substring match on the modality description within suppliers.
                        dtItens.DataSource = SQL.Tabelas("" +
                            "SELECT " +
                            "a.identidade AS 'CODIGO', " +
                            "a.nome AS 'NOME', " +
                            "a.nome_comercial AS 'NOME COMERCIAL'," +
                            "t.descricao AS 'TIPO', " +
                            "a.tipo_alterna AS 'TIPO ALTERNATIVA', " +
                            "a.postal AS 'COD. POSTAL', " +
                            "a.pais AS 'PAIS', " +
                            "a.provincia AS 'PROVINCIA', " +
                            "a.municipio AS 'MUNICIPIO', " +
                            "a.nif AS 'CONTRIBUINTE', " +
                            "a.telefone_1 AS 'TELEFONE GERAL', " +
                            "a.telefone_2 AS 'TELEFONE SECUNDARIO', " +
                            "a.nome_contacto AS 'NOME DE CONTACTO', " +
                            "a.email_geral AS 'E-MAIL GERAL', " +
                            "a.email_contacto AS 'E-MAIL DO CONTACTO', " +
                            "p.descricao AS 'PAGAMENTO', " +
                            "m.descricao AS 'MODALIDADE', " +
                            "a.aviso AS 'AVISO DE CREDITO', " +
                            "a.web AS 'WEB SITE' " +
                            "FROM _entidade a " +
                            "INNER JOIN _tipo_entidade t ON a.idtipo_entidade = t.idtipo_entidade " +
                            "INNER JOIN _pagamento p ON a.idpagamento = p.idpagamento " +
                            "INNER JOIN _modalidade m ON a.idmodalidade = m.idmodalidade " +
                            "WHERE " +
                            "a.idempresa = '" + SyviVia.frSQL.SQLcomando.idEmpresa + "' " +
                            "AND (a.idtipo_entidade = '2' OR a.tipo_alterna = 'Fornecedor') AND (" +
                            "m.descricao LIKE '%" + filtro + "%')");
                    }
                }
            }
            else
            {
                // Empty search text resets the grid to the full list for this form's type.
                cItens();
            }
        }

        /// <summary>
        /// Shows the shared caption panel at the given point; the parameters arrive as y then x,
        /// the reverse of Point's order, and are swapped back here.
        /// </summary>
        void moveItem(int y, int x)
        {
            pnItemSelect.Location = new Point(x, y);
            pnItemSelect.Visible = true;
        }

        /// <summary>
        /// Hover handlers share one panel: each sets the caption text, then moves the panel. The
        /// panel is fixed at 123 pixels wide, so subtracting 123 from the button's X puts its right
        /// edge against the button's left edge; btnNovo at (624, 163) gives a panel at (501, 163).
        /// </summary>
        private void btnNovo_MouseHover(object sender, EventArgs e)
        {
            // The caption reads "Novo Cliente" on the supplier form too, since this text does not
            // depend on vTipo.
            lblTextItemSelect.Text = "Novo Cliente";
            // Location is read at hover time, so the panel follows the right-anchored button after
            // the form is resized.
            moveItem(btnNovo.Location.Y, btnNovo.Location.X - 123);
        }

        /// <summary>
        /// Leave handlers just hide the shared panel; its text stays until the next hover sets it.
        /// </summary>
        private void btnNovo_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Opens the data form in create mode and reloads the list when it closes.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            // The wait cursor stays while the modal dialog is open and is set back after the
            // reload.
            Cursor = Cursors.WaitCursor;
            // Clears any grid selection, so a later edit or delete needs a fresh click on a row.
            idSelect = 0;
            // The data form receives the entity kind through its static varTipo, which is set here
            // before the form is created.
            if (Name == "frEntidade_Cliente")
            {
                frEntidadeDados.varTipo = "Cliente";
            }
            else
            {
                frEntidadeDados.varTipo = "Fornecedor";
            }
            frEntidadeDados frNew = new frEntidadeDados();
            // ShowDialog blocks until the data form closes, so the reload below runs after
            // whatever it saved.
            frNew.ShowDialog();
            // Reloading with cItens discards any search that was active.
            cItens();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Caption for the edit button; at (624, 193) the panel lands at (501, 193).
        /// </summary>
        private void btnAlterar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Alterar Cliente";
            moveItem(btnAlterar.Location.Y, btnAlterar.Location.X - 123);
        }

        private void btnAlterar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Opens the data form for the selected entity, passing its code through the static
        /// idSeleted.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // 0 means no row has been clicked since the last reset, so the user is asked to select
            // one instead.
            if (idSelect != 0)
            {
                // Set before the data form is created so that form can pick up the code.
                frEntidadeDados.idSeleted = idSelect;
                if (Name == "frEntidade_Cliente")
                {
                    frEntidadeDados.varTipo = "Cliente";
                }
                else
                {
                    frEntidadeDados.varTipo = "Fornecedor";
                }
                frEntidadeDados frNew = new frEntidadeDados();
                frNew.ShowDialog();
                // Both the local selection and the shared static are cleared after the dialog, so
                // a later btnNovo_Click, which does not touch idSeleted, opens the data form with
                // idSeleted at 0.
                idSelect = 0;
                frEntidadeDados.idSeleted = 0;
                // Refreshes the list to show any edits, dropping the active search.
                cItens();
            }
            else
            {
                MessageBox.Show("Selecione um item, por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Caption for the delete button; at (624, 223) the panel lands at (501, 223).
        /// </summary>
        private void btnApagar_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Apagar Cliente";
            moveItem(btnApagar.Location.Y, btnApagar.Location.X - 123);
        }

        private void btnApagar_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected entity and reloads the list.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Same selection rule as btnAlterar_Click: a zero idSelect only produces the warning.
            if (idSelect != 0)
            {
                // Cancel or closing the box leaves the selection and the grid unchanged.
                if (MessageBox.Show("Tens certeza que desejas apagar?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    apagarItens();
                    // The deleted code must not stay selected, otherwise another click would issue
                    // the same delete again.
                    idSelect = 0;
                    // Reloads the full list so the deleted row disappears, dropping the active
                    // search.
                    cItens();
                }
            }
            else
            {
                MessageBox.Show("Selecione um item, por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }

        private void btnEstado_MouseHover(object sender, EventArgs e)
        {
        }

        private void btnPrint_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Same caption pattern for btnPrint, which the designer creates hidden, so this applies
        /// once something makes the button visible.
        /// </summary>
        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            lblTextItemSelect.Text = "Imprimir Cliente";
            moveItem(btnPrint.Location.Y, btnPrint.Location.X - 123);
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            pnItemSelect.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
        }

        private void frEntidade_Load(object sender, EventArgs e)
        {
            cmbFiltro.Text = "[Todos]";
        }

        /// <summary>
        /// Runs the search from the text box; keys other than Enter pass through and edit the text
        /// as normal.
        /// </summary>
        private void txtFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search runs on Enter rather than on every keystroke.
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Exceptions from building or running the query are caught and shown as a warning
                // with their message instead of escaping the event handler.
                try
                {
                    cFiltroItens();
                }
                catch (Exception except)
                {
                    MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The search button runs the same filter as Enter, with the same error handling.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                cFiltroItens();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Changing the mode reruns the search at once with the current text; with an empty box it
        /// just reloads the full list.
        /// </summary>
        private void cmbFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cFiltroItens();
            }
            catch (Exception except)
            {
                MessageBox.Show("Impossível realizar essa operação: " + except.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Records the code of the clicked row for the edit and delete buttons.
        /// </summary>
        private void dtItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds CODIGO in every query here. A click on a column header gives
                // RowIndex -1, so Rows[-1] throws and the empty catch leaves idSelect unchanged;
                // Convert.ToInt32 also throws on a DBNull cell, with the same result.
                idSelect = Convert.ToInt32(dtItens.Rows[e.RowIndex].Cells[0].Value);
            }
            catch (Exception)
            {

            }
        }
    }
}
