using System;

namespace SyviVia {
    
    
    public partial class branenex_bdDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class v_stockDataTable : global::System.Data.TypedTableBase<v_stockRow> {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_stockRow Addv_stockRow(int identificador, string tipo, string documento, string codigo, int serie, string estado, string origem, string data_venda, string hora_venda, int armazemid, string ARMAZEMORIGEM, int idarmazem_destino, string usuario, string observacao, string motivo, decimal bruto, decimal desconto, decimal descontoLinha, decimal liquido, decimal imposto, decimal retencao, decimal total_geral, string marca, string FIRMA, string NIFFIRMA, string ENDERECOFIRMA, string POSTALFIRMA, string PROVINCIAFIRMA, string MUNICIPIOFIRMA, string telefone_1, string telefone_2, string email, string web, string logotipo, string banco, string REGIME, string UNIDADE, decimal qtd, decimal venda, decimal compra, decimal subtotalItem, decimal totalII, decimal lucro, string codproduto, int idartigoproduto, string produto, decimal descpercII, decimal descolinha, decimal TAXA, string TAXADESCRICAO, string codigoMT, string descricaoMT) {
                v_stockRow rowv_stockRow = ((v_stockRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        identificador,
                        tipo,
                        documento,
                        codigo,
                        serie,
                        estado,
                        origem,
                        data_venda,
                        hora_venda,
                        armazemid,
                        ARMAZEMORIGEM,
                        idarmazem_destino,
                        usuario,
                        observacao,
                        motivo,
                        bruto,
                        desconto,
                        descontoLinha,
                        liquido,
                        imposto,
                        retencao,
                        total_geral,
                        marca,
                        FIRMA,
                        NIFFIRMA,
                        ENDERECOFIRMA,
                        POSTALFIRMA,
                        PROVINCIAFIRMA,
                        MUNICIPIOFIRMA,
                        telefone_1,
                        telefone_2,
                        email,
                        web,
                        logotipo,
                        banco,
                        REGIME,
                        UNIDADE,
                        qtd,
                        venda,
                        compra,
                        subtotalItem,
                        totalII,
                        lucro,
                        codproduto,
                        idartigoproduto,
                        produto,
                        descpercII,
                        descolinha,
                        TAXA,
                        TAXADESCRICAO,
                        codigoMT,
                        descricaoMT};
                rowv_stockRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowv_stockRow);
                return rowv_stockRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_stockRow FindByidstockactual(int idstockactual) {
                return ((v_stockRow)(this.Rows.Find(new object[] {
                            idstockactual})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                v_stockDataTable cln = ((v_stockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new v_stockDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnidstockactual = base.Columns["idstockactual"];
                this.columnidentificador = base.Columns["identificador"];
                this.columntipo = base.Columns["tipo"];
                this.columndocumento = base.Columns["documento"];
                this.columncodigo = base.Columns["codigo"];
                this.columnserie = base.Columns["serie"];
                this.columnestado = base.Columns["estado"];
                this.columnorigem = base.Columns["origem"];
                this.columndata_venda = base.Columns["data_venda"];
                this.columnhora_venda = base.Columns["hora_venda"];
                this.columnarmazemid = base.Columns["armazemid"];
                this.columnARMAZEMORIGEM = base.Columns["ARMAZEMORIGEM"];
                this.columnidarmazem_destino = base.Columns["idarmazem_destino"];
                this.columnusuario = base.Columns["usuario"];
                this.columnobservacao = base.Columns["observacao"];
                this.columnmotivo = base.Columns["motivo"];
                this.columnbruto = base.Columns["bruto"];
                this.columndesconto = base.Columns["desconto"];
                this.columndescontoLinha = base.Columns["descontoLinha"];
                this.columnliquido = base.Columns["liquido"];
                this.columnimposto = base.Columns["imposto"];
                this.columnretencao = base.Columns["retencao"];
                this.columntotal_geral = base.Columns["total_geral"];
                this.columnmarca = base.Columns["marca"];
                this.columnFIRMA = base.Columns["FIRMA"];
                this.columnNIFFIRMA = base.Columns["NIFFIRMA"];
                this.columnENDERECOFIRMA = base.Columns["ENDERECOFIRMA"];
                this.columnPOSTALFIRMA = base.Columns["POSTALFIRMA"];
                this.columnPROVINCIAFIRMA = base.Columns["PROVINCIAFIRMA"];
                this.columnMUNICIPIOFIRMA = base.Columns["MUNICIPIOFIRMA"];
                this.columntelefone_1 = base.Columns["telefone_1"];
                this.columntelefone_2 = base.Columns["telefone_2"];
                this.columnemail = base.Columns["email"];
                this.columnweb = base.Columns["web"];
                this.columnlogotipo = base.Columns["logotipo"];
                this.columnbanco = base.Columns["banco"];
                this.columnREGIME = base.Columns["REGIME"];
                this.columnUNIDADE = base.Columns["UNIDADE"];
                this.columnqtd = base.Columns["qtd"];
                this.columnvenda = base.Columns["venda"];
                this.columncompra = base.Columns["compra"];
                this.columnsubtotalItem = base.Columns["subtotalItem"];
                this.columntotalII = base.Columns["totalII"];
                this.columnlucro = base.Columns["lucro"];
                this.columncodproduto = base.Columns["codproduto"];
                this.columnidartigoproduto = base.Columns["idartigoproduto"];
                this.columnproduto = base.Columns["produto"];
                this.columndescpercII = base.Columns["descpercII"];
                this.columndescolinha = base.Columns["descolinha"];
                this.columnTAXA = base.Columns["TAXA"];
                this.columnTAXADESCRICAO = base.Columns["TAXADESCRICAO"];
                this.columncodigoMT = base.Columns["codigoMT"];
                this.columndescricaoMT = base.Columns["descricaoMT"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnidstockactual = new global::System.Data.DataColumn("idstockactual", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidstockactual);
                this.columnidentificador = new global::System.Data.DataColumn("identificador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidentificador);
                this.columntipo = new global::System.Data.DataColumn("tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo);
                this.columndocumento = new global::System.Data.DataColumn("documento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndocumento);
                this.columncodigo = new global::System.Data.DataColumn("codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigo);
                this.columnserie = new global::System.Data.DataColumn("serie", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserie);
                this.columnestado = new global::System.Data.DataColumn("estado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnestado);
                this.columnorigem = new global::System.Data.DataColumn("origem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorigem);
                this.columndata_venda = new global::System.Data.DataColumn("data_venda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_venda);
                this.columnhora_venda = new global::System.Data.DataColumn("hora_venda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhora_venda);
                this.columnarmazemid = new global::System.Data.DataColumn("armazemid", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnarmazemid);
                this.columnARMAZEMORIGEM = new global::System.Data.DataColumn("ARMAZEMORIGEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnARMAZEMORIGEM);
                this.columnidarmazem_destino = new global::System.Data.DataColumn("idarmazem_destino", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidarmazem_destino);
                this.columnusuario = new global::System.Data.DataColumn("usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusuario);
                this.columnobservacao = new global::System.Data.DataColumn("observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao);
                this.columnmotivo = new global::System.Data.DataColumn("motivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivo);
                this.columnbruto = new global::System.Data.DataColumn("bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbruto);
                this.columndesconto = new global::System.Data.DataColumn("desconto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesconto);
                this.columndescontoLinha = new global::System.Data.DataColumn("descontoLinha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescontoLinha);
                this.columnliquido = new global::System.Data.DataColumn("liquido", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnliquido);
                this.columnimposto = new global::System.Data.DataColumn("imposto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimposto);
                this.columnretencao = new global::System.Data.DataColumn("retencao", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnretencao);
                this.columntotal_geral = new global::System.Data.DataColumn("total_geral", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_geral);
                this.columnmarca = new global::System.Data.DataColumn("marca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarca);
                this.columnFIRMA = new global::System.Data.DataColumn("FIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIRMA);
                this.columnNIFFIRMA = new global::System.Data.DataColumn("NIFFIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIFFIRMA);
                this.columnENDERECOFIRMA = new global::System.Data.DataColumn("ENDERECOFIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENDERECOFIRMA);
                this.columnPOSTALFIRMA = new global::System.Data.DataColumn("POSTALFIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOSTALFIRMA);
                this.columnPROVINCIAFIRMA = new global::System.Data.DataColumn("PROVINCIAFIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROVINCIAFIRMA);
                this.columnMUNICIPIOFIRMA = new global::System.Data.DataColumn("MUNICIPIOFIRMA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMUNICIPIOFIRMA);
                this.columntelefone_1 = new global::System.Data.DataColumn("telefone_1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefone_1);
                this.columntelefone_2 = new global::System.Data.DataColumn("telefone_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefone_2);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnweb = new global::System.Data.DataColumn("web", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnweb);
                this.columnlogotipo = new global::System.Data.DataColumn("logotipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogotipo);
                this.columnbanco = new global::System.Data.DataColumn("banco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbanco);
                this.columnREGIME = new global::System.Data.DataColumn("REGIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREGIME);
                this.columnUNIDADE = new global::System.Data.DataColumn("UNIDADE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNIDADE);
                this.columnqtd = new global::System.Data.DataColumn("qtd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqtd);
                this.columnvenda = new global::System.Data.DataColumn("venda", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvenda);
                this.columncompra = new global::System.Data.DataColumn("compra", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompra);
                this.columnsubtotalItem = new global::System.Data.DataColumn("subtotalItem", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubtotalItem);
                this.columntotalII = new global::System.Data.DataColumn("totalII", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotalII);
                this.columnlucro = new global::System.Data.DataColumn("lucro", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlucro);
                this.columncodproduto = new global::System.Data.DataColumn("codproduto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodproduto);
                this.columnidartigoproduto = new global::System.Data.DataColumn("idartigoproduto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidartigoproduto);
                this.columnproduto = new global::System.Data.DataColumn("produto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproduto);
                this.columndescpercII = new global::System.Data.DataColumn("descpercII", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescpercII);
                this.columndescolinha = new global::System.Data.DataColumn("descolinha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescolinha);
                this.columnTAXA = new global::System.Data.DataColumn("TAXA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAXA);
                this.columnTAXADESCRICAO = new global::System.Data.DataColumn("TAXADESCRICAO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAXADESCRICAO);
                this.columncodigoMT = new global::System.Data.DataColumn("codigoMT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoMT);
                this.columndescricaoMT = new global::System.Data.DataColumn("descricaoMT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaoMT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidstockactual}, true));
                this.columnidstockactual.AutoIncrement = true;
                this.columnidstockactual.AutoIncrementSeed = -1;
                this.columnidstockactual.AutoIncrementStep = -1;
                this.columnidstockactual.AllowDBNull = false;
                this.columnidstockactual.Unique = true;
                this.columnidentificador.AllowDBNull = false;
                this.columntipo.AllowDBNull = false;
                this.columntipo.MaxLength = 10;
                this.columndocumento.AllowDBNull = false;
                this.columndocumento.MaxLength = 255;
                this.columncodigo.AllowDBNull = false;
                this.columncodigo.MaxLength = 10;
                this.columnserie.AllowDBNull = false;
                this.columnestado.AllowDBNull = false;
                this.columnestado.MaxLength = 10;
                this.columnorigem.AllowDBNull = false;
                this.columnorigem.MaxLength = 10;
                this.columndata_venda.AllowDBNull = false;
                this.columndata_venda.MaxLength = 30;
                this.columnhora_venda.AllowDBNull = false;
                this.columnhora_venda.MaxLength = 30;
                this.columnarmazemid.AllowDBNull = false;
                this.columnARMAZEMORIGEM.AllowDBNull = false;
                this.columnARMAZEMORIGEM.MaxLength = 255;
                this.columnidarmazem_destino.AllowDBNull = false;
                this.columnusuario.AllowDBNull = false;
                this.columnusuario.MaxLength = 255;
                this.columnobservacao.AllowDBNull = false;
                this.columnobservacao.MaxLength = 21845;
                this.columnmotivo.AllowDBNull = false;
                this.columnmotivo.MaxLength = 21845;
                this.columnbruto.AllowDBNull = false;
                this.columndesconto.AllowDBNull = false;
                this.columndescontoLinha.AllowDBNull = false;
                this.columnliquido.AllowDBNull = false;
                this.columnimposto.AllowDBNull = false;
                this.columnretencao.AllowDBNull = false;
                this.columntotal_geral.AllowDBNull = false;
                this.columnmarca.AllowDBNull = false;
                this.columnmarca.MaxLength = 255;
                this.columnFIRMA.AllowDBNull = false;
                this.columnFIRMA.MaxLength = 500;
                this.columnNIFFIRMA.AllowDBNull = false;
                this.columnNIFFIRMA.MaxLength = 255;
                this.columnENDERECOFIRMA.AllowDBNull = false;
                this.columnENDERECOFIRMA.MaxLength = 21845;
                this.columnPOSTALFIRMA.AllowDBNull = false;
                this.columnPOSTALFIRMA.MaxLength = 45;
                this.columnPROVINCIAFIRMA.AllowDBNull = false;
                this.columnPROVINCIAFIRMA.MaxLength = 45;
                this.columnMUNICIPIOFIRMA.AllowDBNull = false;
                this.columnMUNICIPIOFIRMA.MaxLength = 45;
                this.columntelefone_1.AllowDBNull = false;
                this.columntelefone_1.MaxLength = 45;
                this.columntelefone_2.AllowDBNull = false;
                this.columntelefone_2.MaxLength = 45;
                this.columnemail.AllowDBNull = false;
                this.columnemail.MaxLength = 45;
                this.columnweb.AllowDBNull = false;
                this.columnweb.MaxLength = 45;
                this.columnlogotipo.AllowDBNull = false;
                this.columnlogotipo.MaxLength = 21845;
                this.columnbanco.AllowDBNull = false;
                this.columnbanco.MaxLength = 21845;
                this.columnREGIME.AllowDBNull = false;
                this.columnREGIME.MaxLength = 255;
                this.columnUNIDADE.AllowDBNull = false;
                this.columnUNIDADE.MaxLength = 20;
                this.columnqtd.AllowDBNull = false;
                this.columnvenda.AllowDBNull = false;
                this.columncompra.AllowDBNull = false;
                this.columnsubtotalItem.AllowDBNull = false;
                this.columntotalII.AllowDBNull = false;
                this.columnlucro.AllowDBNull = false;
                this.columncodproduto.AllowDBNull = false;
                this.columncodproduto.MaxLength = 10;
                this.columnidartigoproduto.AllowDBNull = false;
                this.columnproduto.AllowDBNull = false;
                this.columnproduto.MaxLength = 255;
                this.columndescpercII.AllowDBNull = false;
                this.columndescolinha.AllowDBNull = false;
                this.columnTAXA.AllowDBNull = false;
                this.columnTAXADESCRICAO.AllowDBNull = false;
                this.columnTAXADESCRICAO.MaxLength = 255;
                this.columncodigoMT.AllowDBNull = false;
                this.columncodigoMT.MaxLength = 10;
                this.columndescricaoMT.AllowDBNull = false;
                this.columndescricaoMT.MaxLength = 21845;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public v_stockRow Newv_stockRow() {
                return ((v_stockRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new v_stockRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(v_stockRow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.v_stockRowChanged != null)) {
                    this.v_stockRowChanged(this, new v_stockRowChangeEvent(((v_stockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v_stockRowChanging != null)) {
                    this.v_stockRowChanging(this, new v_stockRowChangeEvent(((v_stockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.v_stockRowDeleted != null)) {
                    this.v_stockRowDeleted(this, new v_stockRowChangeEvent(((v_stockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.v_stockRowDeleting != null)) {
                    this.v_stockRowDeleting(this, new v_stockRowChangeEvent(((v_stockRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removev_stockRow(v_stockRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                branenex_bdDataSet ds = new branenex_bdDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "v_stockDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class v_invoiceRow : global::System.Data.DataRow {
            
            private v_invoiceDataTable tablev_invoice;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal v_invoiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablev_invoice = ((v_invoiceDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int idinvoice {
                get {
                    return ((int)(this[this.tablev_invoice.idinvoiceColumn]));
                }
                set {
                    this[this.tablev_invoice.idinvoiceColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int identificador {
                get {
                    return ((int)(this[this.tablev_invoice.identificadorColumn]));
                }
                set {
                    this[this.tablev_invoice.identificadorColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipo {
                get {
                    return ((string)(this[this.tablev_invoice.tipoColumn]));
                }
                set {
                    this[this.tablev_invoice.tipoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string documento {
                get {
                    return ((string)(this[this.tablev_invoice.documentoColumn]));
                }
                set {
                    this[this.tablev_invoice.documentoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string codigo {
                get {
                    return ((string)(this[this.tablev_invoice.codigoColumn]));
                }
                set {
                    this[this.tablev_invoice.codigoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int serie {
                get {
                    return ((int)(this[this.tablev_invoice.serieColumn]));
                }
                set {
                    this[this.tablev_invoice.serieColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string estado {
                get {
                    return ((string)(this[this.tablev_invoice.estadoColumn]));
                }
                set {
                    this[this.tablev_invoice.estadoColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string origem {
                get {
                    return ((string)(this[this.tablev_invoice.origemColumn]));
                }
                set {
                    this[this.tablev_invoice.origemColumn] = value;
                }
            }
        }
    }
}
