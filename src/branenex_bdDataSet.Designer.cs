namespace SyviVia {
    
    
    public partial class branenex_bdDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public branenex_bdDataSet() {
            this.BeginInit();
            this.DataSetName = "branenex_bdDataSet";
            this.Tables.Add(new v_invoiceDataTable());
            this.Tables.Add(new v_paymentDataTable());
            this.Tables.Add(new v_stockDataTable());
            this.EndInit();
        }
        
        
        public partial class v_invoiceDataTable : global::System.Data.TypedTableBase<v_invoiceRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_invoiceDataTable() {
                this.TableName = "v_invoice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_invoiceRowChangeEventHandler a;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_invoiceRowChangeEventHandler b;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_invoiceRowChangeEventHandler c;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_invoiceRowChangeEventHandler d;
            
            
            private global::System.Data.DataColumn columnidinvoice;
            
            private global::System.Data.DataColumn columnidentificador;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columndocumento;
            
            private global::System.Data.DataColumn columncodigo;
            
            private global::System.Data.DataColumn columnserie;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnorigem;
            
            private global::System.Data.DataColumn columndata_venda;
            
            private global::System.Data.DataColumn columnhora_venda;
            
            private global::System.Data.DataColumn columnPAGAMENTO;
            
            private global::System.Data.DataColumn columndata_vencimento;
            
            private global::System.Data.DataColumn columnv_referencia;
            
            private global::System.Data.DataColumn columnARMAZEM;
            
            private global::System.Data.DataColumn columnMODALIDAE;
            
            private global::System.Data.DataColumn columnusuario;
            
            private global::System.Data.DataColumn columnidcliente;
            
            private global::System.Data.DataColumn columnnome_cliente;
            
            private global::System.Data.DataColumn columnmorada_cliente;
            
            private global::System.Data.DataColumn columnNOMECOMERCIAL;
            
            private global::System.Data.DataColumn columnENTIDADENIF;
            
            private global::System.Data.DataColumn columnENTIDADEPOSTAL;
            
            private global::System.Data.DataColumn columnENTIDADEPROVINCIA;
            
            private global::System.Data.DataColumn columnENTIDADEMUNICIPIO;
            
            private global::System.Data.DataColumn columnobservacao;
            
            private global::System.Data.DataColumn columnmotivo;
            
            private global::System.Data.DataColumn columnmodo;
            
            private global::System.Data.DataColumn columnbruto;
            
            private global::System.Data.DataColumn columndesconto;
            
            private global::System.Data.DataColumn columndesconto_percentual;
            
            private global::System.Data.DataColumn columndescontoLinha;
            
            private global::System.Data.DataColumn columnliquido;
            
            private global::System.Data.DataColumn columnimposto;
            
            private global::System.Data.DataColumn columnretencao;
            
            private global::System.Data.DataColumn columnvalor_entregue;
            
            private global::System.Data.DataColumn columntotal_geral;
            
            private global::System.Data.DataColumn columntroco;
            
            private global::System.Data.DataColumn columnvref_identificador;
            
            private global::System.Data.DataColumn columnvref_tipo;
            
            private global::System.Data.DataColumn columnvref_codigo;
            
            private global::System.Data.DataColumn columnvref_serie;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnFIRMA;
            
            private global::System.Data.DataColumn columnNIFFIRMA;
            
            private global::System.Data.DataColumn columnENDERECOFIRMA;
            
            private global::System.Data.DataColumn columnPOSTALFIRMA;
            
            private global::System.Data.DataColumn columnPROVINCIAFIRMA;
            
            private global::System.Data.DataColumn columnMUNICIPIOFIRMA;
            
            private global::System.Data.DataColumn columntelefone_1;
            
            private global::System.Data.DataColumn columntelefone_2;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnweb;
            
            private global::System.Data.DataColumn columnlogotipo;
            
            private global::System.Data.DataColumn columnbanco;
            
            private global::System.Data.DataColumn columnREGIME;
            
            private global::System.Data.DataColumn columnUNIDADE;
            
            private global::System.Data.DataColumn columnqtd;
            
            private global::System.Data.DataColumn columnvenda;
            
            private global::System.Data.DataColumn columncompra;
            
            private global::System.Data.DataColumn columnsubtotalItem;
            
            private global::System.Data.DataColumn columntotalII;
            
            private global::System.Data.DataColumn columnlucro;
            
            private global::System.Data.DataColumn columniref_identificador;
            
            private global::System.Data.DataColumn columniref_tipo;
            
            private global::System.Data.DataColumn columniref_codigo;
            
            private global::System.Data.DataColumn columniref_serie;
            
            private global::System.Data.DataColumn columncodproduto;
            
            private global::System.Data.DataColumn columnproduto;
            
            private global::System.Data.DataColumn columndescpercII;
            
            private global::System.Data.DataColumn columndescolinha;
            
            private global::System.Data.DataColumn columnTAXA;
            
            private global::System.Data.DataColumn columncodigoMT;
            
            private global::System.Data.DataColumn columndescricaoMT;
            
            private global::System.Data.DataColumn columnmatricula;
            
            private global::System.Data.DataColumn columncendereco;
            
            private global::System.Data.DataColumn columncprocinvia;
            
            private global::System.Data.DataColumn columncmunicipio;
            
            private global::System.Data.DataColumn columncdata;
            
            private global::System.Data.DataColumn columndendereco;
            
            private global::System.Data.DataColumn columndprocinvia;
            
            private global::System.Data.DataColumn columndmunicipio;
            
            private global::System.Data.DataColumn columnddata;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codigoColumn {
                get {
                    return this.columncodigo;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn documentoColumn {
                get {
                    return this.columndocumento;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn estadoColumn {
                get {
                    return this.columnestado;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn identificadorColumn {
                get {
                    return this.columnidentificador;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idinvoiceColumn {
                get {
                    return this.columnidinvoice;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn origemColumn {
                get {
                    return this.columnorigem;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serieColumn {
                get {
                    return this.columnserie;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipoColumn {
                get {
                    return this.columntipo;
                }
            }
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnidinvoice = new global::System.Data.DataColumn("idinvoice", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnidinvoice);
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
                this.columnPAGAMENTO = new global::System.Data.DataColumn("PAGAMENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAGAMENTO);
                this.columndata_vencimento = new global::System.Data.DataColumn("data_vencimento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_vencimento);
                this.columnv_referencia = new global::System.Data.DataColumn("v_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnv_referencia);
                this.columnARMAZEM = new global::System.Data.DataColumn("ARMAZEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnARMAZEM);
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
                this.columniref_identificador = new global::System.Data.DataColumn("iref_identificador", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniref_identificador);
                this.columniref_tipo = new global::System.Data.DataColumn("iref_tipo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniref_tipo);
                this.columniref_codigo = new global::System.Data.DataColumn("iref_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniref_codigo);
                this.columniref_serie = new global::System.Data.DataColumn("iref_serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniref_serie);
                this.columncodproduto = new global::System.Data.DataColumn("codproduto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodproduto);
                this.columnproduto = new global::System.Data.DataColumn("produto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproduto);
                this.columndescpercII = new global::System.Data.DataColumn("descpercII", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescpercII);
                this.columndescolinha = new global::System.Data.DataColumn("descolinha", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescolinha);
                this.columnTAXA = new global::System.Data.DataColumn("TAXA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTAXA);
                this.columncodigoMT = new global::System.Data.DataColumn("codigoMT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncodigoMT);
                this.columndescricaoMT = new global::System.Data.DataColumn("descricaoMT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescricaoMT);
                this.columnmatricula = new global::System.Data.DataColumn("matricula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmatricula);
                this.columncendereco = new global::System.Data.DataColumn("cendereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncendereco);
                this.columncprocinvia = new global::System.Data.DataColumn("cprocinvia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncprocinvia);
                this.columncmunicipio = new global::System.Data.DataColumn("cmunicipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmunicipio);
                this.columncdata = new global::System.Data.DataColumn("cdata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdata);
                this.columndendereco = new global::System.Data.DataColumn("dendereco", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndendereco);
                this.columndprocinvia = new global::System.Data.DataColumn("dprocinvia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndprocinvia);
                this.columndmunicipio = new global::System.Data.DataColumn("dmunicipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndmunicipio);
                this.columnddata = new global::System.Data.DataColumn("ddata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnddata);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnidinvoice}, true));
                this.columnidinvoice.AutoIncrement = true;
                this.columnidinvoice.AutoIncrementSeed = -1;
                this.columnidinvoice.AutoIncrementStep = -1;
                this.columnidinvoice.AllowDBNull = false;
                this.columnidinvoice.Unique = true;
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
                this.columnPAGAMENTO.AllowDBNull = false;
                this.columnPAGAMENTO.MaxLength = 45;
                this.columndata_vencimento.AllowDBNull = false;
                this.columndata_vencimento.MaxLength = 30;
                this.columnv_referencia.AllowDBNull = false;
                this.columnv_referencia.MaxLength = 255;
                this.columnARMAZEM.AllowDBNull = false;
                this.columnARMAZEM.MaxLength = 255;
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
                this.columnUNIDADE.AllowDBNull = false;
                this.columnUNIDADE.MaxLength = 20;
                this.columnqtd.AllowDBNull = false;
                this.columnvenda.AllowDBNull = false;
                this.columncompra.AllowDBNull = false;
                this.columnsubtotalItem.AllowDBNull = false;
                this.columntotalII.AllowDBNull = false;
                this.columnlucro.AllowDBNull = false;
                this.columniref_identificador.AllowDBNull = false;
                this.columniref_tipo.AllowDBNull = false;
                this.columniref_tipo.MaxLength = 10;
                this.columniref_codigo.AllowDBNull = false;
                this.columniref_codigo.MaxLength = 20;
                this.columniref_serie.AllowDBNull = false;
                this.columniref_serie.MaxLength = 10;
                this.columncodproduto.AllowDBNull = false;
                this.columncodproduto.MaxLength = 10;
                this.columnproduto.AllowDBNull = false;
                this.columnproduto.MaxLength = 255;
                this.columndescpercII.AllowDBNull = false;
                this.columndescolinha.AllowDBNull = false;
                this.columnTAXA.AllowDBNull = false;
                this.columncodigoMT.AllowDBNull = false;
                this.columncodigoMT.MaxLength = 10;
                this.columndescricaoMT.AllowDBNull = false;
                this.columndescricaoMT.MaxLength = 21845;
                this.columnmatricula.AllowDBNull = false;
                this.columnmatricula.MaxLength = 45;
                this.columncendereco.AllowDBNull = false;
                this.columncendereco.MaxLength = 21845;
                this.columncprocinvia.AllowDBNull = false;
                this.columncprocinvia.MaxLength = 45;
                this.columncmunicipio.AllowDBNull = false;
                this.columncmunicipio.MaxLength = 45;
                this.columncdata.AllowDBNull = false;
                this.columncdata.MaxLength = 30;
                this.columndendereco.AllowDBNull = false;
                this.columndendereco.MaxLength = 21845;
                this.columndprocinvia.AllowDBNull = false;
                this.columndprocinvia.MaxLength = 45;
                this.columndmunicipio.AllowDBNull = false;
                this.columndmunicipio.MaxLength = 45;
                this.columnddata.AllowDBNull = false;
                this.columnddata.MaxLength = 30;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_invoiceRow Newv_invoiceRow() {
                return ((v_invoiceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new v_invoiceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(v_invoiceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.b != null)) {
                    this.b(this, new v_invoiceRowChangeEvent(((v_invoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.a != null)) {
                    this.a(this, new v_invoiceRowChangeEvent(((v_invoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.d != null)) {
                    this.d(this, new v_invoiceRowChangeEvent(((v_invoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.c != null)) {
                    this.c(this, new v_invoiceRowChangeEvent(((v_invoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void Removev_invoiceRow(v_invoiceRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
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
                attribute2.FixedValue = "v_invoiceDataTable";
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
            public partial class v_paymentDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentDataTable() {
                this.TableName = "v_payment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_paymentRowChangeEventHandler v_paymentRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_paymentRowChangeEventHandler v_paymentRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_paymentRowChangeEventHandler v_paymentRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_paymentRowChangeEventHandler v_paymentRowDeleted;
            
            
            private global::System.Data.DataColumn columnidinvoice;
            
            private global::System.Data.DataColumn columnidentificador;
            
            private global::System.Data.DataColumn columntbstatus;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columndocumento;
            
            private global::System.Data.DataColumn columncodigo;
            
            private global::System.Data.DataColumn columnserie;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnorigem;
            
            private global::System.Data.DataColumn columndata_venda;
            
            private global::System.Data.DataColumn columnhora_venda;
            
            private global::System.Data.DataColumn columndata_vencimento;
            
            private global::System.Data.DataColumn columndata_stock;
            
            private global::System.Data.DataColumn columnv_referencia;
            
            private global::System.Data.DataColumn columnMODALIDAE;
            
            private global::System.Data.DataColumn columnusuario;
            
            private global::System.Data.DataColumn columnidcliente;
            
            private global::System.Data.DataColumn columnnome_cliente;
            
            private global::System.Data.DataColumn columnmorada_cliente;
            
            private global::System.Data.DataColumn columnNOMECOMERCIAL;
            
            private global::System.Data.DataColumn columnENTIDADENIF;
            
            private global::System.Data.DataColumn columnENTIDADEPOSTAL;
            
            private global::System.Data.DataColumn columnENTIDADEPROVINCIA;
            
            private global::System.Data.DataColumn columnENTIDADEMUNICIPIO;
            
            private global::System.Data.DataColumn columnobservacao;
            
            private global::System.Data.DataColumn columnmotivo;
            
            private global::System.Data.DataColumn columnmodo;
            
            private global::System.Data.DataColumn columnbruto;
            
            private global::System.Data.DataColumn columndesconto;
            
            private global::System.Data.DataColumn columndesconto_percentual;
            
            private global::System.Data.DataColumn columndescontoLinha;
            
            private global::System.Data.DataColumn columnliquido;
            
            private global::System.Data.DataColumn columnimposto;
            
            private global::System.Data.DataColumn columnretencao;
            
            private global::System.Data.DataColumn columnvalor_entregue;
            
            private global::System.Data.DataColumn columntotal_geral;
            
            private global::System.Data.DataColumn columntroco;
            
            private global::System.Data.DataColumn columnvref_identificador;
            
            private global::System.Data.DataColumn columnvref_tipo;
            
            private global::System.Data.DataColumn columnvref_codigo;
            
            private global::System.Data.DataColumn columnvref_serie;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnFIRMA;
            
            private global::System.Data.DataColumn columnNIFFIRMA;
            
            private global::System.Data.DataColumn columnENDERECOFIRMA;
            
            private global::System.Data.DataColumn columnPOSTALFIRMA;
            
            private global::System.Data.DataColumn columnPROVINCIAFIRMA;
            
            private global::System.Data.DataColumn columnMUNICIPIOFIRMA;
            
            private global::System.Data.DataColumn columntelefone_1;
            
            private global::System.Data.DataColumn columntelefone_2;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnweb;
            
            private global::System.Data.DataColumn columnlogotipo;
            
            private global::System.Data.DataColumn columnbanco;
            
            private global::System.Data.DataColumn columnREGIME;
            
            private global::System.Data.DataColumn columniteiditem_invoice;
            
            private global::System.Data.DataColumn columnitedocumento;
            
            private global::System.Data.DataColumn columnitereferencia;
            
            private global::System.Data.DataColumn columnitedata_emissao;
            
            private global::System.Data.DataColumn columnitedata_vencimento;
            
            private global::System.Data.DataColumn columnitedesconto;
            
            private global::System.Data.DataColumn columniteretencao;
            
            private global::System.Data.DataColumn columniteimposto;
            
            private global::System.Data.DataColumn columnitebruto;
            
        }
        
        public partial class v_stockDataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_stockDataTable() {
                this.TableName = "v_stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_stockRowChangeEventHandler v_stockRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_stockRowChangeEventHandler v_stockRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_stockRowChangeEventHandler v_stockRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event v_stockRowChangeEventHandler v_stockRowDeleted;
            
            
            private global::System.Data.DataColumn columnidstockactual;
            
            private global::System.Data.DataColumn columnidentificador;
            
            private global::System.Data.DataColumn columntipo;
            
            private global::System.Data.DataColumn columndocumento;
            
            private global::System.Data.DataColumn columncodigo;
            
            private global::System.Data.DataColumn columnserie;
            
            private global::System.Data.DataColumn columnestado;
            
            private global::System.Data.DataColumn columnorigem;
            
            private global::System.Data.DataColumn columndata_venda;
            
            private global::System.Data.DataColumn columnhora_venda;
            
            private global::System.Data.DataColumn columnarmazemid;
            
            private global::System.Data.DataColumn columnARMAZEMORIGEM;
            
            private global::System.Data.DataColumn columnidarmazem_destino;
            
            private global::System.Data.DataColumn columnusuario;
            
            private global::System.Data.DataColumn columnobservacao;
            
            private global::System.Data.DataColumn columnmotivo;
            
            private global::System.Data.DataColumn columnbruto;
            
            private global::System.Data.DataColumn columndesconto;
            
            private global::System.Data.DataColumn columndescontoLinha;
            
            private global::System.Data.DataColumn columnliquido;
            
            private global::System.Data.DataColumn columnimposto;
            
            private global::System.Data.DataColumn columnretencao;
            
            private global::System.Data.DataColumn columntotal_geral;
            
            private global::System.Data.DataColumn columnmarca;
            
            private global::System.Data.DataColumn columnFIRMA;
            
            private global::System.Data.DataColumn columnNIFFIRMA;
            
            private global::System.Data.DataColumn columnENDERECOFIRMA;
            
            private global::System.Data.DataColumn columnPOSTALFIRMA;
            
            private global::System.Data.DataColumn columnPROVINCIAFIRMA;
            
            private global::System.Data.DataColumn columnMUNICIPIOFIRMA;
            
            private global::System.Data.DataColumn columntelefone_1;
            
            private global::System.Data.DataColumn columntelefone_2;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnweb;
            
            private global::System.Data.DataColumn columnlogotipo;
            
            private global::System.Data.DataColumn columnbanco;
            
            private global::System.Data.DataColumn columnREGIME;
            
            private global::System.Data.DataColumn columnUNIDADE;
            
            private global::System.Data.DataColumn columnqtd;
            
            private global::System.Data.DataColumn columnvenda;
            
            private global::System.Data.DataColumn columncompra;
            
            private global::System.Data.DataColumn columnsubtotalItem;
            
            private global::System.Data.DataColumn columntotalII;
            
            private global::System.Data.DataColumn columnlucro;
            
            private global::System.Data.DataColumn columncodproduto;
            
            private global::System.Data.DataColumn columnidartigoproduto;
            
            private global::System.Data.DataColumn columnproduto;
            
            private global::System.Data.DataColumn columndescpercII;
            
            private global::System.Data.DataColumn columndescolinha;
            
            private global::System.Data.DataColumn columnTAXA;
            
            private global::System.Data.DataColumn columnTAXADESCRICAO;
            
            private global::System.Data.DataColumn columncodigoMT;
            
            private global::System.Data.DataColumn columndescricaoMT;
            
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void v_invoiceRowChangeEventHandler(object sender, v_invoiceRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void v_paymentRowChangeEventHandler(object sender, v_paymentRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void v_stockRowChangeEventHandler(object sender, v_stockRowChangeEvent e);
        
        public class v_invoiceRowChangeEvent : global::System.EventArgs {
            
            private v_invoiceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_invoiceRowChangeEvent(v_invoiceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_invoiceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class v_paymentRowChangeEvent : global::System.EventArgs {
            
            private v_paymentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentRowChangeEvent(v_paymentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_paymentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class v_stockRowChangeEvent : global::System.EventArgs {
            
            private v_stockRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_stockRowChangeEvent(v_stockRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public v_stockRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public partial class v_paymentRow : global::System.Data.DataRow {
            
            internal v_paymentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        public partial class v_stockRow : global::System.Data.DataRow {
            
            internal v_stockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

namespace SyviVia.branenex_bdDataSetTableAdapters {
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class v_invoiceTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill { get; set; }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class v_paymentTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill { get; set; }
    }
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class v_stockTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill { get; set; }
    }
}

#pragma warning restore 1591
