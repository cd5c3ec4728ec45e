namespace SyviVia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("branenex_bdDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class branenex_bdDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class v_paymentDataTable : global::System.Data.TypedTableBase<v_paymentRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentRow Addv_paymentRow(int identificador, string tbstatus, string tipo, string documento, string codigo, int serie, string estado, string origem, string data_venda, string hora_venda, string data_vencimento, string data_stock, string v_referencia, string MODALIDAE, string usuario, int idcliente, string nome_cliente, string morada_cliente, string NOMECOMERCIAL, string ENTIDADENIF, string ENTIDADEPOSTAL, string ENTIDADEPROVINCIA, string ENTIDADEMUNICIPIO, string observacao, string motivo, string modo, decimal bruto, decimal desconto, decimal desconto_percentual, decimal descontoLinha, decimal liquido, decimal imposto, decimal retencao, decimal valor_entregue, decimal total_geral, decimal troco, int vref_identificador, string vref_tipo, string vref_codigo, string vref_serie, string marca, string FIRMA, string NIFFIRMA, string ENDERECOFIRMA, string POSTALFIRMA, string PROVINCIAFIRMA, string MUNICIPIOFIRMA, string telefone_1, string telefone_2, string email, string web, string logotipo, string banco, string REGIME, int iteiditem_invoice, string itedocumento, string itereferencia, string itedata_emissao, string itedata_vencimento, decimal itedesconto, decimal iteretencao, decimal iteimposto, decimal itebruto) {
                v_paymentRow rowv_paymentRow = ((v_paymentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        identificador,
                        tbstatus,
                        tipo,
                        documento,
                        codigo,
                        serie,
                        estado,
                        origem,
                        data_venda,
                        hora_venda,
                        data_vencimento,
                        data_stock,
                        v_referencia,
                        MODALIDAE,
                        usuario,
                        idcliente,
                        nome_cliente,
                        morada_cliente,
                        NOMECOMERCIAL,
                        ENTIDADENIF,
                        ENTIDADEPOSTAL,
                        ENTIDADEPROVINCIA,
                        ENTIDADEMUNICIPIO,
                        observacao,
                        motivo,
                        modo,
                        bruto,
                        desconto,
                        desconto_percentual,
                        descontoLinha,
                        liquido,
                        imposto,
                        retencao,
                        valor_entregue,
                        total_geral,
                        troco,
                        vref_identificador,
                        vref_tipo,
                        vref_codigo,
                        vref_serie,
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
                        iteiditem_invoice,
                        itedocumento,
                        itereferencia,
                        itedata_emissao,
                        itedata_vencimento,
                        itedesconto,
                        iteretencao,
                        iteimposto,
                        itebruto};
                rowv_paymentRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowv_paymentRow);
                return rowv_paymentRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentRow FindByidinvoice(int idinvoice) {
                return ((v_paymentRow)(this.Rows.Find(new object[] {
                            idinvoice})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                v_paymentDataTable cln = ((v_paymentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new v_paymentDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnidinvoice = base.Columns["idinvoice"];
                this.columnidentificador = base.Columns["identificador"];
                this.columntbstatus = base.Columns["tbstatus"];
                this.columntipo = base.Columns["tipo"];
                this.columndocumento = base.Columns["documento"];
                this.columncodigo = base.Columns["codigo"];
                this.columnserie = base.Columns["serie"];
                this.columnestado = base.Columns["estado"];
                this.columnorigem = base.Columns["origem"];
                this.columndata_venda = base.Columns["data_venda"];
                this.columnhora_venda = base.Columns["hora_venda"];
                this.columndata_vencimento = base.Columns["data_vencimento"];
                this.columndata_stock = base.Columns["data_stock"];
                this.columnv_referencia = base.Columns["v_referencia"];
                this.columnMODALIDAE = base.Columns["MODALIDAE"];
                this.columnusuario = base.Columns["usuario"];
                this.columnidcliente = base.Columns["idcliente"];
                this.columnnome_cliente = base.Columns["nome_cliente"];
                this.columnmorada_cliente = base.Columns["morada_cliente"];
                this.columnNOMECOMERCIAL = base.Columns["NOMECOMERCIAL"];
                this.columnENTIDADENIF = base.Columns["ENTIDADENIF"];
                this.columnENTIDADEPOSTAL = base.Columns["ENTIDADEPOSTAL"];
                this.columnENTIDADEPROVINCIA = base.Columns["ENTIDADEPROVINCIA"];
                this.columnENTIDADEMUNICIPIO = base.Columns["ENTIDADEMUNICIPIO"];
                this.columnobservacao = base.Columns["observacao"];
                this.columnmotivo = base.Columns["motivo"];
                this.columnmodo = base.Columns["modo"];
                this.columnbruto = base.Columns["bruto"];
                this.columndesconto = base.Columns["desconto"];
                this.columndesconto_percentual = base.Columns["desconto_percentual"];
                this.columndescontoLinha = base.Columns["descontoLinha"];
                this.columnliquido = base.Columns["liquido"];
                this.columnimposto = base.Columns["imposto"];
                this.columnretencao = base.Columns["retencao"];
                this.columnvalor_entregue = base.Columns["valor_entregue"];
                this.columntotal_geral = base.Columns["total_geral"];
                this.columntroco = base.Columns["troco"];
                this.columnvref_identificador = base.Columns["vref_identificador"];
                this.columnvref_tipo = base.Columns["vref_tipo"];
                this.columnvref_codigo = base.Columns["vref_codigo"];
                this.columnvref_serie = base.Columns["vref_serie"];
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
                this.columniteiditem_invoice = base.Columns["iteiditem_invoice"];
                this.columnitedocumento = base.Columns["itedocumento"];
                this.columnitereferencia = base.Columns["itereferencia"];
                this.columnitedata_emissao = base.Columns["itedata_emissao"];
                this.columnitedata_vencimento = base.Columns["itedata_vencimento"];
                this.columnitedesconto = base.Columns["itedesconto"];
                this.columniteretencao = base.Columns["iteretencao"];
                this.columniteimposto = base.Columns["iteimposto"];
                this.columnitebruto = base.Columns["itebruto"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnidinvoice = new global::System.Data.DataColumn("idinvoice", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidinvoice);
                this.columnidentificador = new global::System.Data.DataColumn("identificador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidentificador);
                this.columntbstatus = new global::System.Data.DataColumn("tbstatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntbstatus);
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
                this.columndata_vencimento = new global::System.Data.DataColumn("data_vencimento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_vencimento);
                this.columndata_stock = new global::System.Data.DataColumn("data_stock", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_stock);
                this.columnv_referencia = new global::System.Data.DataColumn("v_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnv_referencia);
                this.columnMODALIDAE = new global::System.Data.DataColumn("MODALIDAE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODALIDAE);
                this.columnusuario = new global::System.Data.DataColumn("usuario", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnusuario);
                this.columnidcliente = new global::System.Data.DataColumn("idcliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidcliente);
                this.columnnome_cliente = new global::System.Data.DataColumn("nome_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome_cliente);
                this.columnmorada_cliente = new global::System.Data.DataColumn("morada_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmorada_cliente);
                this.columnNOMECOMERCIAL = new global::System.Data.DataColumn("NOMECOMERCIAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMECOMERCIAL);
                this.columnENTIDADENIF = new global::System.Data.DataColumn("ENTIDADENIF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTIDADENIF);
                this.columnENTIDADEPOSTAL = new global::System.Data.DataColumn("ENTIDADEPOSTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTIDADEPOSTAL);
                this.columnENTIDADEPROVINCIA = new global::System.Data.DataColumn("ENTIDADEPROVINCIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTIDADEPROVINCIA);
                this.columnENTIDADEMUNICIPIO = new global::System.Data.DataColumn("ENTIDADEMUNICIPIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnENTIDADEMUNICIPIO);
                this.columnobservacao = new global::System.Data.DataColumn("observacao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnobservacao);
                this.columnmotivo = new global::System.Data.DataColumn("motivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivo);
                this.columnmodo = new global::System.Data.DataColumn("modo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodo);
                this.columnbruto = new global::System.Data.DataColumn("bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbruto);
                this.columndesconto = new global::System.Data.DataColumn("desconto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesconto);
                this.columndesconto_percentual = new global::System.Data.DataColumn("desconto_percentual", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesconto_percentual);
                this.columndescontoLinha = new global::System.Data.DataColumn("descontoLinha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescontoLinha);
                this.columnliquido = new global::System.Data.DataColumn("liquido", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnliquido);
                this.columnimposto = new global::System.Data.DataColumn("imposto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimposto);
                this.columnretencao = new global::System.Data.DataColumn("retencao", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnretencao);
                this.columnvalor_entregue = new global::System.Data.DataColumn("valor_entregue", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalor_entregue);
                this.columntotal_geral = new global::System.Data.DataColumn("total_geral", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_geral);
                this.columntroco = new global::System.Data.DataColumn("troco", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntroco);
                this.columnvref_identificador = new global::System.Data.DataColumn("vref_identificador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvref_identificador);
                this.columnvref_tipo = new global::System.Data.DataColumn("vref_tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvref_tipo);
                this.columnvref_codigo = new global::System.Data.DataColumn("vref_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvref_codigo);
                this.columnvref_serie = new global::System.Data.DataColumn("vref_serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvref_serie);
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
                this.columniteiditem_invoice = new global::System.Data.DataColumn("iteiditem_invoice", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniteiditem_invoice);
                this.columnitedocumento = new global::System.Data.DataColumn("itedocumento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitedocumento);
                this.columnitereferencia = new global::System.Data.DataColumn("itereferencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitereferencia);
                this.columnitedata_emissao = new global::System.Data.DataColumn("itedata_emissao", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitedata_emissao);
                this.columnitedata_vencimento = new global::System.Data.DataColumn("itedata_vencimento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitedata_vencimento);
                this.columnitedesconto = new global::System.Data.DataColumn("itedesconto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitedesconto);
                this.columniteretencao = new global::System.Data.DataColumn("iteretencao", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniteretencao);
                this.columniteimposto = new global::System.Data.DataColumn("iteimposto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniteimposto);
                this.columnitebruto = new global::System.Data.DataColumn("itebruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitebruto);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidinvoice}, true));
                this.columnidinvoice.AutoIncrement = true;
                this.columnidinvoice.AutoIncrementSeed = -1;
                this.columnidinvoice.AutoIncrementStep = -1;
                this.columnidinvoice.AllowDBNull = false;
                this.columnidinvoice.Unique = true;
                this.columnidentificador.AllowDBNull = false;
                this.columntbstatus.AllowDBNull = false;
                this.columntbstatus.MaxLength = 45;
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
                this.columndata_vencimento.AllowDBNull = false;
                this.columndata_vencimento.MaxLength = 30;
                this.columndata_stock.AllowDBNull = false;
                this.columndata_stock.MaxLength = 30;
                this.columnv_referencia.AllowDBNull = false;
                this.columnv_referencia.MaxLength = 255;
                this.columnMODALIDAE.AllowDBNull = false;
                this.columnMODALIDAE.MaxLength = 45;
                this.columnusuario.AllowDBNull = false;
                this.columnusuario.MaxLength = 255;
                this.columnidcliente.AllowDBNull = false;
                this.columnnome_cliente.AllowDBNull = false;
                this.columnnome_cliente.MaxLength = 255;
                this.columnmorada_cliente.AllowDBNull = false;
                this.columnmorada_cliente.MaxLength = 21845;
                this.columnNOMECOMERCIAL.AllowDBNull = false;
                this.columnNOMECOMERCIAL.MaxLength = 255;
                this.columnENTIDADENIF.AllowDBNull = false;
                this.columnENTIDADENIF.MaxLength = 45;
                this.columnENTIDADEPOSTAL.AllowDBNull = false;
                this.columnENTIDADEPOSTAL.MaxLength = 45;
                this.columnENTIDADEPROVINCIA.AllowDBNull = false;
                this.columnENTIDADEPROVINCIA.MaxLength = 45;
                this.columnENTIDADEMUNICIPIO.AllowDBNull = false;
                this.columnENTIDADEMUNICIPIO.MaxLength = 45;
                this.columnobservacao.AllowDBNull = false;
                this.columnobservacao.MaxLength = 21845;
                this.columnmotivo.AllowDBNull = false;
                this.columnmotivo.MaxLength = 21845;
                this.columnmodo.AllowDBNull = false;
                this.columnmodo.MaxLength = 255;
                this.columnbruto.AllowDBNull = false;
                this.columndesconto.AllowDBNull = false;
                this.columndesconto_percentual.AllowDBNull = false;
                this.columndescontoLinha.AllowDBNull = false;
                this.columnliquido.AllowDBNull = false;
                this.columnimposto.AllowDBNull = false;
                this.columnretencao.AllowDBNull = false;
                this.columnvalor_entregue.AllowDBNull = false;
                this.columntotal_geral.AllowDBNull = false;
                this.columntroco.AllowDBNull = false;
                this.columnvref_identificador.AllowDBNull = false;
                this.columnvref_tipo.AllowDBNull = false;
                this.columnvref_tipo.MaxLength = 10;
                this.columnvref_codigo.AllowDBNull = false;
                this.columnvref_codigo.MaxLength = 20;
                this.columnvref_serie.AllowDBNull = false;
                this.columnvref_serie.MaxLength = 10;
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
                this.columniteiditem_invoice.AllowDBNull = false;
                this.columnitedocumento.AllowDBNull = false;
                this.columnitedocumento.MaxLength = 255;
                this.columnitereferencia.AllowDBNull = false;
                this.columnitereferencia.MaxLength = 45;
                this.columnitedata_emissao.AllowDBNull = false;
                this.columnitedata_emissao.MaxLength = 20;
                this.columnitedata_vencimento.AllowDBNull = false;
                this.columnitedata_vencimento.MaxLength = 20;
                this.columnitedesconto.AllowDBNull = false;
                this.columniteretencao.AllowDBNull = false;
                this.columniteimposto.AllowDBNull = false;
                this.columnitebruto.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentRow Newv_paymentRow() {
                return ((v_paymentRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new v_paymentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(v_paymentRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.v_paymentRowChanged != null)) {
                    this.v_paymentRowChanged(this, new v_paymentRowChangeEvent(((v_paymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.v_paymentRowChanging != null)) {
                    this.v_paymentRowChanging(this, new v_paymentRowChangeEvent(((v_paymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.v_paymentRowDeleted != null)) {
                    this.v_paymentRowDeleted(this, new v_paymentRowChangeEvent(((v_paymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.v_paymentRowDeleting != null)) {
                    this.v_paymentRowDeleting(this, new v_paymentRowChangeEvent(((v_paymentRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Removev_paymentRow(v_paymentRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
