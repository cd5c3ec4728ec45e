/*
 * Creates and checks the MySQL schema that the rest of the program uses, over a connection whose
 * host comes from a text file beside the executable. The host, account, password and open
 * connection sit in static fields, so every instance of the class shares them. Each of the three
 * operations opens a fresh connection through AbrirConexao, sends one command, and calls
 * FecharConexao in a finally block. EXECUTA_BD builds the database with its tables, seed rows,
 * views and foreign keys; EXECUTA_USER_BD adds login accounts for it; VERIFICA_BD reports whether
 * the schema is present. The two EXECUTA methods report failure through a warning box and the
 * static op flag, while VERIFICA_BD lets exceptions reach its caller.
 */
using MySql.Data.MySqlClient;
using System.IO;
using System.Windows.Forms;
using System;

namespace SyviVia.frSQL
{
    /// <summary>
    /// Apart from Comando and the config path, the state is static, so creating several instances
    /// does not give several independent connections. Callers create an instance and call one of
    /// the operation methods, which open and close the connection themselves. A caller that uses
    /// AbrirConexao directly is responsible for calling FecharConexao afterwards.
    /// </summary>
    public class SQLdatabase
    {
        /// <summary>
        /// EXECUTA_USER_BD and EXECUTA_BD set this to true when their connection or command fails,
        /// after the warning box is closed. Those methods swallow the exception, so reading this
        /// flag afterwards is how a caller learns that the step did not complete. Nothing in this
        /// class sets it back to false, so after one failure it stays true for later calls unless
        /// outside code clears it.
        /// </summary>
        public  static bool op = false;
        /// <summary>
        /// Host name handed to the connection string. AbrirConexao and FecharConexao both overwrite
        /// it with the last line of config.txt, so the initializer matters only when the file has
        /// no lines. Because the field is static, reading the file from one instance changes the
        /// host for every instance.
        /// </summary>
        public static string server = "";
        /// <summary>
        /// Account used by the connections that Stringconexao describes. The creation script needs
        /// rights to create databases, tables, views, foreign keys and users. Whatever account is
        /// placed here must hold those rights, or ExecuteNonQuery fails partway through a batch.
        /// </summary>
        public static string user = "root";
        /// <summary>
        /// Placed verbatim after pwd= in the connection string, with no quoting. A value containing
        /// a semicolon would therefore be split by the connection string parser into a further key.
        /// </summary>
        public static string password = "";
        /// <summary>
        /// The single connection shared by every instance. AbrirConexao assigns it before calling
        /// Open, so after a failed Open it still points at an unopened connection, and
        /// FecharConexao replaces it at the end. Since it is static, whichever instance most
        /// recently called AbrirConexao decides which connection the next command and the next
        /// FecharConexao use.
        /// </summary>
        public static MySqlConnection conexao = null;
        /// <summary>
        /// Each operation method reassigns this instance field to a new command on conexao. After a
        /// call it still refers to the command last run, whose connection FecharConexao has already
        /// closed.
        /// </summary>
        private MySqlCommand Comando;
        /// <summary>
        /// Full path of the settings file, built from the application's base directory rather than
        /// the working directory, so the file is found beside the executable however the program is
        /// started. AbrirConexao and FecharConexao each open it again, and its last line is taken
        /// as the server host.
        /// </summary>
        public string arConfig = AppDomain.CurrentDomain.BaseDirectory+"config.txt";

        /// <summary>
        /// Builds the connection string from the three static fields at the moment of the call. For
        /// example, server "dbhost", user "root" and password "pw" give
        /// "server=dbhost;uid=root;pwd=pw". No database key is included, so the connection starts
        /// with no default schema. The creation script therefore needs its USE statement before
        /// unqualified table names, and the grants name branenex_bd explicitly.
        /// </summary>
        public String Stringconexao()
        {
            return "server=" + server + ";uid=" + user + ";pwd=" + password + "";
        }
        
        /// <summary>
        /// Reads the host from config.txt, builds a new connection with it, opens it, and stores it
        /// in the static conexao field. The file is read on each call, so editing config.txt
        /// between operations changes the server without a restart. The three operation methods
        /// below pair this call with FecharConexao in their finally blocks.
        /// </summary>
        public void AbrirConexao()
        {
            // Errors are not handled here. A missing or unreadable config.txt, such as a
            // FileNotFoundException, goes back to the caller, and so does a failure from Open. In
            // the EXECUTA methods the caller's catch turns it into the warning box and sets op;
            // VERIFICA_BD passes it on.
            try
            {
                // The using block disposes the reader before the connection is created, so the
                // file is not held open during the database work.
                using (StreamReader file = new StreamReader(arConfig))
                {
                    string strLine;
                    // Each line read replaces the previous value, so the host ends up as the last
                    // line of the file. A file holding "hostA" then "hostB" connects to hostB. An
                    // empty file leaves server with whatever value it had before, including one
                    // read on an earlier call.
                    while ((strLine = file.ReadLine()) != null)
                    {
                        // The line is used exactly as read, with no trimming. Leading or trailing
                        // spaces become part of the host name, and a blank last line makes the
                        // host blank.
                        server = strLine;
                    }
                }
                // The connection string is built only after the loop, so that it contains the host
                // just read. User and password come from the static fields unchanged.
                conexao = new MySqlConnection(this.Stringconexao());
                // If the server cannot be reached or refuses the login, Open throws. conexao is
                // then left holding this unopened connection, which FecharConexao in the caller's
                // finally block closes.
                conexao.Open();
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Called from the finally blocks of the operation methods, so it runs after success and
        /// after failure alike. It closes the current connection when there is one, then reads
        /// config.txt again. It leaves conexao pointing at a new connection object built from that
        /// host, which this method does not open.
        /// </summary>
        public void FecharConexao()
        {
            // Exceptions here are rethrown. Because this method runs inside a finally block, an
            // exception thrown here leaves the calling operation even when that operation's catch
            // block already showed a warning. It also replaces any exception that was already on
            // its way out.
            try
            {
                // conexao is still null when no connection has been created yet. For example, the
                // first AbrirConexao call may fail while reading config.txt before it assigns the
                // field. The check keeps Close from being called on null in that case.
                if (conexao != null)
                {
                    // Reached whether or not Open succeeded, since AbrirConexao stores the
                    // connection before opening it.
                    conexao.Close();
                }
                // Reads the host again with the same last-line rule as AbrirConexao, so an edit to
                // config.txt made while the command ran is picked up here. If config.txt is
                // missing, as when AbrirConexao failed for that reason, this read throws too,
                // after Close has already run.
                using (StreamReader file = new StreamReader(arConfig))
                {
                    string strLine;
                    while ((strLine = file.ReadLine()) != null)
                    {
                        // Same overwrite as in AbrirConexao. This value becomes the host carried
                        // by the replacement connection built next.
                        server = strLine;
                    }
                }
                // After this line conexao is a new, unopened connection rather than the one just
                // closed. Code that kept a reference to the earlier conexao object now holds a
                // closed connection. The next AbrirConexao replaces this one with its own.
                conexao = new MySqlConnection(this.Stringconexao());
                conexao.Clone();
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Creates the application's database account twice, for host '%' and for 'localhost'.
        /// MySQL matches accounts by host, and a connection from the local machine can match an
        /// anonymous localhost entry before a '%' entry, so both are defined. Each account gets all
        /// privileges on the program's database (branenex_bd) alone, without the right to grant them.
        /// </summary>
        public void EXECUTA_USER_BD()
        {
            // The two account statements and their grants go to the server in one command text,
            // separated by semicolons, and run in order. A MAX_* limit of 0 means no limit in
            // MySQL, and REQUIRE NONE puts no TLS requirement on the account. CREATE USER fails
            // when the account already exists, so on a second run the first statement stops the
            // batch and the later ones do not run.
            string SQL =
                @"
                                CREATE USER 'branenex_v'@'%' IDENTIFIED BY 'DB_USER_PASSWORD';GRANT ALL PRIVILEGES ON branenex_bd.* TO 'branenex_v'@'%' REQUIRE NONE WITH MAX_QUERIES_PER_HOUR 0 MAX_CONNECTIONS_PER_HOUR 0 MAX_UPDATES_PER_HOUR 0 MAX_USER_CONNECTIONS 0;
                                CREATE USER 'branenex_v'@'localhost' IDENTIFIED BY 'DB_USER_PASSWORD';GRANT ALL PRIVILEGES ON branenex_bd.* TO 'branenex_v'@'localhost' REQUIRE NONE WITH MAX_QUERIES_PER_HOUR 0 MAX_CONNECTIONS_PER_HOUR 0 MAX_UPDATES_PER_HOUR 0 MAX_USER_CONNECTIONS 0;

                                ";
            // Errors from opening the connection or from any statement land in the catch below and
            // are not rethrown. The caller learns of them only through the warning box and op.
            try
            {
                // Opens a connection as the account held in user. CREATE USER and GRANT ALL need
                // matching rights on that connecting account, including the right to grant, or the
                // batch fails at the first statement that lacks them.
                AbrirConexao();
                // The command is bound to the static conexao that AbrirConexao has just set, which
                // is the same object FecharConexao closes in the finally block.
                this.Comando = new MySqlCommand(SQL, SQLdatabase.conexao);
                // Account statements take effect as each one completes and are not rolled back on
                // a later error. If the second CREATE USER fails, the '%' account and its grant
                // remain in place.
                Comando.ExecuteNonQuery();
            }
            catch (Exception except)
            {
                // The exception is concatenated whole, so the box shows its type, message and
                // stack trace. The call blocks until the user closes the box, and the finally
                // block runs only after that.
                MessageBox.Show("Impossível realizar essa operação: " + except, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // op is set only on this path, and a successful run leaves it as it was. A true
                // value from an earlier failure therefore survives a later success.
                op = true;
            }
            finally
            {
                // If config.txt was the cause of the failure, the same missing file makes this
                // call throw. That second exception reaches the caller after the warning box, even
                // though the catch above swallowed the first one.
                FecharConexao();
            }
        }

        /// <summary>
        /// Builds the whole application schema in one batch: the database, its tables, fixed
        /// reference rows, three reporting views and then the foreign keys. The statements run in
        /// order on one connection, and each takes effect as it completes; CREATE and ALTER commit
        /// implicitly, and the inserts run under autocommit. A failure partway therefore leaves the
        /// earlier objects in place, and a rerun then stops at CREATE DATABASE.
        /// </summary>
        public void EXECUTA_BD()
        {
            // CREATE DATABASE has no IF NOT EXISTS, so on a server where branenex_bd exists the
            // batch fails at its first statement and nothing after it runs; VERIFICA_BD reports
            // whether the schema is there. The script needs USE because the connection string
            // names no database and the later statements use unqualified table names. Tables are
            // created with only plain KEY indexes, and the ALTER TABLE statements at the end add
            // the constraints once every table exists. This lets tables be created in name order
            // even when one refers to a table defined later, as _armazem does to _empresa.
            string SQL =
                            @"
                            CREATE DATABASE branenex_bd CHARSET=utf8 COLLATE=utf8_unicode_ci;
                            USE branenex_bd;
                            
                            CREATE TABLE IF NOT EXISTS `_acesso` (
                              `idacesso` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idacesso`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=9 ;


                            INSERT INTO `_acesso` (`idacesso`, `descricao`) VALUES
                            (1, 'TÉCNICO'),
                            (2, 'ADMINISTRADOR GERAL'),
                            (3, 'GESTOR DE VENDA'),
                            (4, 'GESTOR DE COMPRAS'),
                            (5, 'GESTOR DE STOCK'),
                            (6, 'GESTOR DE RECURSOS HUMANOS'),
                            (7, 'ASSISTENTE DE RECURSOS HUMANOS'),
                            (8, 'OPERADOR DE CAIXA');


                            CREATE TABLE IF NOT EXISTS `_armazem` (
                              `idarmazem` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `alerta` int(11) NOT NULL,
                              `negativo` int(11) NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idarmazem`),
                              KEY `fk__armazem__status1_idx` (`idstatus`),
                              KEY `fk__armazem__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;


                            CREATE TABLE IF NOT EXISTS `_artigo` (
                              `idartigo` int(11) NOT NULL AUTO_INCREMENT,
                              `referencia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao` text COLLATE utf8_unicode_ci NOT NULL,
                              `c_descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `codigo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              `barra` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `validade` date NOT NULL,
                              `p_custo_s` decimal(15,2) NOT NULL,
                              `p_venda1_s` decimal(15,2) NOT NULL,
                              `p_venda2_s` decimal(15,2) NOT NULL,
                              `p_venda3_s` decimal(15,2) NOT NULL,
                              `p_custo_c` decimal(15,2) NOT NULL,
                              `p_venda1_c` decimal(15,2) NOT NULL,
                              `p_venda2_c` decimal(15,2) NOT NULL,
                              `p_venda3_c` decimal(15,2) NOT NULL,
                              `retencao` int(11) NOT NULL,
                              `stock` decimal(12,2) NOT NULL,
                              `gestao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `picbarra` text COLLATE utf8_unicode_ci NOT NULL,
                              `idcategoria` int(11) NOT NULL,
                              `idtaxa` int(11) NOT NULL,
                              `idunidade` int(11) NOT NULL,
                              `idarmazem` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idartigo`),
                              KEY `fk__artigo__categoria1_idx` (`idcategoria`),
                              KEY `fk__artigo__taxa1_idx` (`idtaxa`),
                              KEY `fk__artigo__unidade1_idx` (`idunidade`),
                              KEY `fk__artigo__empresa1_idx` (`idempresa`),
                              KEY `idarmazemfkartigo` (`idarmazem`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_caixa` (
                              `idcaixa` int(11) NOT NULL AUTO_INCREMENT,
                              `data` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `status` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `montante` decimal(15,2) NOT NULL,
                              `montante_l` decimal(15,2) NOT NULL,
                              `idtipo_caixa` int(11) NOT NULL,
                              `idusuario` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idcaixa`),
                              KEY `fk__caixa__usuario_idx` (`idusuario`),
                              KEY `fk__caixa__empresa1_idx` (`idempresa`),
                              KEY `fk__caixa__tipo_caixa1_idx` (`idtipo_caixa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;


                            CREATE TABLE IF NOT EXISTS `_carga_descarga` (
                              `idcarga_descarga` int(11) NOT NULL AUTO_INCREMENT,
                              `matricula` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `cendereco` text COLLATE utf8_unicode_ci NOT NULL,
                              `cprocinvia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `cmunicipio` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `cdata` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `dendereco` text COLLATE utf8_unicode_ci NOT NULL,
                              `dprocinvia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `dmunicipio` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `ddata` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `idvenda` int(11) NOT NULL,
                              PRIMARY KEY (`idcarga_descarga`),
                              KEY `fk__carga_descarga__invoice1_idx` (`idvenda`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_categoria` (
                              `idcategoria` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idcategoria`),
                              KEY `fk__categoria__status1_idx` (`idstatus`),
                              KEY `fk__categoria__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_documento` (
                              `iddocumento` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `codigo` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              PRIMARY KEY (`iddocumento`),
                              KEY `fk__documento__status1_idx` (`idstatus`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=22 ;



                            INSERT INTO `_documento` (`iddocumento`, `descricao`, `codigo`, `idstatus`) VALUES
                            (1, 'Factura', 'FT', 1),
                            (2, 'Factura Recibo', 'FR', 1),
                            (3, 'Guia de Remessa', 'GR', 1),
                            (4, 'Guia de Transporte', 'GT', 1),
                            (5, 'Proforma', 'PP', 1),
                            (6, 'Nota de Crédito', 'NC', 1),
                            (7, 'Nota de Debito', 'ND', 1),
                            (8, 'Recibo', 'RG', 1),
                            (9, 'V/Factura Recibo', 'FR', 1),
                            (10, 'V/Factura', 'FT', 1),
                            (11, 'V/Proforma', 'PP', 1),
                            (12, 'V/Nota de Encomenda', 'NE', 1),
                            (13, 'V/Nota de Debito', 'ND', 1),
                            (14, 'V/Nota de Crédito', 'NC', 1),
                            (15, 'V/Guia de Remessa', 'GR', 1),
                            (16, 'V/Guia de Transporte', 'GT', 1),
                            (17, 'V/Orçamento', 'OR', 1),
                            (18, 'V/Recibo', 'RG', 1),
                            (19, 'Entrada de Stock', 'EDS', 1),
                            (20, 'Saida de Stock', 'SDS', 1),
                            (21, 'Transferência de Stock', 'TDS', 1);



                            CREATE TABLE IF NOT EXISTS `_empresa` (
                              `idempresa` int(11) NOT NULL AUTO_INCREMENT,
                              `marca` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `nome` varchar(500) COLLATE utf8_unicode_ci NOT NULL,
                              `nif` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `endereco` text COLLATE utf8_unicode_ci NOT NULL,
                              `postal` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `pais` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `provincia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `municipio` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `nome_contacto` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `telefone_1` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `telefone_2` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `email` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `web` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `banco` text COLLATE utf8_unicode_ci NOT NULL,
                              `logotipo` text COLLATE utf8_unicode_ci NOT NULL,
                              `idlicenca` int(11) NOT NULL,
                              `idrevendedor` int(11) NOT NULL,
                              `idtipo_nif` int(11) NOT NULL,
                              `idregime` int(11) NOT NULL,
                              PRIMARY KEY (`idempresa`),
                              KEY `fk__empresa__licenca1_idx` (`idlicenca`),
                              KEY `fk__empresa__revendedor1_idx` (`idrevendedor`),
                              KEY `fk__empresa__tipo_nif1_idx` (`idtipo_nif`),
                              KEY `fk__empresa__regime1_idx` (`idregime`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_entidade` (
                              `identidade` int(11) NOT NULL AUTO_INCREMENT,
                              `referencia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `tipo_alterna` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `nome` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `nome_comercial` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `nif` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `endereco` text COLLATE utf8_unicode_ci NOT NULL,
                              `postal` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `pais` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `provincia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `municipio` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `nome_contacto` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `telefone_1` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `telefone_2` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `email_contacto` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `email_geral` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `web` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `idpagamento` int(11) NOT NULL,
                              `idmodalidade` int(11) NOT NULL,
                              `aviso` decimal(10,2) NOT NULL,
                              `auto_factura` int(11) NOT NULL,
                              `idtipo_nif` int(11) NOT NULL,
                              `idtipo_entidade` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`identidade`),
                              KEY `fk__entidade__pagamento1_idx` (`idpagamento`),
                              KEY `fk__entidade__modalidade1_idx` (`idmodalidade`),
                              KEY `fk__entidade__tipo_nif1_idx` (`idtipo_nif`),
                              KEY `fk__entidade__tipo_entidade1_idx` (`idtipo_entidade`),
                              KEY `fk__entidade__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_estado_invoice` (
                              `idestado_invoice` int(11) NOT NULL AUTO_INCREMENT,
                              `idinvoice` int(11) NOT NULL,
                              `idusuario` int(11) NOT NULL,
                              `data` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `hora` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idestado_invoice`),
                              KEY `fk__estado_invoice__invoice1_idx` (`idinvoice`),
                              KEY `fk__estado_invoice__usuario1_idx` (`idusuario`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_format_print` (
                              `idformat_print` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) CHARACTER SET utf32 NOT NULL,
                              PRIMARY KEY (`idformat_print`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=4 ;



                            INSERT INTO `_format_print` (`idformat_print`, `descricao`) VALUES
                            (1, 'Folha A4'),
                            (2, 'Folha A5'),
                            (3, 'Folha Ticket');



                            CREATE TABLE IF NOT EXISTS `_invoice` (
                              `idinvoice` int(11) NOT NULL AUTO_INCREMENT,
                              `identificador` int(11) NOT NULL,
                              `tipo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `documento` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `codigo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `serie` int(11) NOT NULL,
                              `estado` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `origem` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `data_venda` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `hora_venda` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `idpagamento` int(11) NOT NULL,
                              `data_vencimento` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `v_referencia` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `idarmazem` int(11) NOT NULL,
                              `data_stock` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `idmodalidade` int(11) NOT NULL,
                              `idusuario` int(11) NOT NULL,
                              `idcliente` int(11) NOT NULL,
                              `nome_cliente` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `morada_cliente` text COLLATE utf8_unicode_ci NOT NULL,
                              `observacao` text COLLATE utf8_unicode_ci NOT NULL,
                              `motivo` text COLLATE utf8_unicode_ci NOT NULL,
                              `modo` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `bruto` decimal(15,2) NOT NULL,
                              `desconto` decimal(12,2) NOT NULL,
                              `desconto_percentual` decimal(12,2) NOT NULL,
                              `descontoLinha` decimal(15,0) NOT NULL,
                              `liquido` decimal(15,2) NOT NULL,
                              `imposto` decimal(15,2) NOT NULL,
                              `retencao` decimal(15,2) NOT NULL,
                              `valor_entregue` decimal(15,2) NOT NULL,
                              `total_geral` decimal(15,2) NOT NULL,
                              `troco` decimal(12,2) NOT NULL,
                              `hash` text COLLATE utf8_unicode_ci NOT NULL,
                              `hashControl` text COLLATE utf8_unicode_ci NOT NULL,
                              `status` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `idtipo_documento` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              `ref_idinvoice` int(11) NOT NULL,
                              `ref_identificador` int(11) NOT NULL,
                              `ref_tipo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `ref_codigo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `ref_serie` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `ref_block` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idinvoice`),
                              KEY `fk__invoice__pagamento1_idx` (`idpagamento`),
                              KEY `fk__invoice__armazem1_idx` (`idarmazem`),
                              KEY `fk__invoice__modalidade1_idx` (`idmodalidade`),
                              KEY `fk__invoice__usuario1_idx` (`idusuario`),
                              KEY `fk__invoice__entidade1_idx` (`idcliente`),
                              KEY `fk__invoice__tipo_documento1_idx` (`idtipo_documento`),
                              KEY `fk__invoice__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_itens_invoice` (
                              `iditens_invoice` int(11) NOT NULL AUTO_INCREMENT,
                              `qtd` decimal(12,2) NOT NULL,
                              `venda` decimal(15,2) NOT NULL,
                              `compra` decimal(15,2) NOT NULL,
                              `subtotal` decimal(15,2) NOT NULL,
                              `total` decimal(15,2) NOT NULL,
                              `lucro` decimal(12,2) NOT NULL,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `descperc` decimal(12,2) NOT NULL,
                              `desco` decimal(15,2) NOT NULL,
                              `idtaxa` int(11) NOT NULL,
                              `idartigo` int(11) NOT NULL,
                              `idvenda` int(11) NOT NULL,
                              `idreferencia_venda` int(11) NOT NULL,
                              `ref_identificador` int(11) NOT NULL,
                              `ref_tipo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `ref_codigo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `ref_serie` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`iditens_invoice`),
                              KEY `fk__itens_invoice__taxa1_idx` (`idtaxa`),
                              KEY `fk__itens_invoice__artigo1_idx` (`idartigo`),
                              KEY `fk__itens_invoice__invoice1_idx` (`idvenda`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=5 ;



                            CREATE TABLE IF NOT EXISTS `_itens_payment` (
                              `iditens_payment` int(11) NOT NULL AUTO_INCREMENT,
                              `idinvoice` int(11) NOT NULL,
                              `iditens_invoice` int(11) NOT NULL,
                              `documento` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `referencia` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `data_emissao` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `data_vencimento` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `desconto` decimal(15,2) NOT NULL,
                              `retencao` decimal(15,2) NOT NULL,
                              `imposto` decimal(15,2) NOT NULL,
                              `bruto` decimal(15,2) NOT NULL,
                              PRIMARY KEY (`iditens_payment`),
                              KEY `fk__itens_payment__invoice1_idx` (`idinvoice`),
                              KEY `fk__itens_payment__itens_invoice1_idx` (`iditens_invoice`)
                            ) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;

                            CREATE TABLE IF NOT EXISTS `_itens_stock` (
                              `iditens_stock` int(11) NOT NULL AUTO_INCREMENT,
                              `qtd` decimal(12,2) NOT NULL,
                              `venda` decimal(15,2) NOT NULL,
                              `compra` decimal(15,2) NOT NULL,
                              `subtotal` decimal(15,2) NOT NULL,
                              `total` decimal(15,2) NOT NULL,
                              `lucro` decimal(15,2) NOT NULL,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `descperc` decimal(12,2) NOT NULL,
                              `desco` decimal(15,2) NOT NULL,
                              `idtaxa` int(11) NOT NULL,
                              `idartigo` int(11) NOT NULL,
                              `idstockactual` int(11) NOT NULL,
                              `data` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`iditens_stock`),
                              KEY `idstockactual` (`idstockactual`),
                              KEY `idartigo` (`idartigo`),
                              KEY `idtaxa` (`idtaxa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_licenca` (
                              `idlicenca` int(11) NOT NULL AUTO_INCREMENT,
                              `codigo` text COLLATE utf8_unicode_ci NOT NULL,
                              `estado` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `data_inicio` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `data_fim` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idlicenca`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_modalidade` (
                              `idmodalidade` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idmodalidade`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=5 ;



                            INSERT INTO `_modalidade` (`idmodalidade`, `descricao`) VALUES
                            (1, 'Numerário'),
                            (2, 'Multicaixa'),
                            (3, 'Transferência'),
                            (4, 'Boleto de Pagamento');

                            CREATE TABLE IF NOT EXISTS `_motivo_taxa` (
                              `idmotivo_taxa` int(11) NOT NULL AUTO_INCREMENT,
                              `codigo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao` text COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idmotivo_taxa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=19 ;


                            INSERT INTO `_motivo_taxa` (`idmotivo_taxa`, `codigo`, `descricao`) VALUES
                            (1, 'M00', 'Regime transitário'),
                            (2, 'M02', 'Transmissão de bens e serviço não sujeita'),
                            (3, 'M04', 'IVA - Regime de não sujeição'),
                            (4, 'M10', 'Isento nos termos da alínea a) do nº1 do artigo 12.? do CIVA'),
                            (5, 'M11', 'Isento nos termos da alínea b) do nº1 do artigo 12.? do CIVA'),
                            (6, 'M12', 'Isento nos termos da alínea i) do nº1 artigo 12.? do CIVA'),
                            (7, 'M13', 'Isento nos termos da alínea d) do nº1 do artigo 12.? do CIVA'),
                            (8, 'M14', 'Isento nos termos da alínea e) do nº1 do artigo 12.? do CIVA'),
                            (9, 'M15', 'Isento nos termos da alínea f) do nº1 do artigo 12.? do CIVA'),
                            (10, 'M16', 'Isento nos termos da alínea g) do nº1 do artigo 12.? do CIVA'),
                            (11, 'M17', 'Isento nos termos da alínea h) do nº1 do artigo 12.? do CIVA'),
                            (12, 'M18', 'Isento nos termos da alínea i) do nº1 artigo 12.? do CIVA'),
                            (13, 'M19', 'Isento nos termos da alínea j) do nº1 do artigo 12.? do CIVA'),
                            (14, 'M20', 'Isento nos termos da alínea k) do nº1 do artigo 12.? do CIVA'),
                            (15, 'M21', 'Isento nos termos da alínea l) do nº1 do artigo 12.? do CIVA'),
                            (16, 'M22', 'Isento nos termos da alínea m) do artigo 12.? do CIVA'),
                            (17, 'M23', 'Isento nos termos da alínea n) do artigo 12.? do CIVA'),
                            (18, 'M24', 'Isento nos termos da alínea 0) do artigo 12.? do CIVA');


                            CREATE TABLE IF NOT EXISTS `_pagamento` (
                              `idpagamento` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idpagamento`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=7 ;



                            INSERT INTO `_pagamento` (`idpagamento`, `descricao`) VALUES
                            (1, 'Pronto Pagamento'),
                            (2, 'Pagamento 15 Dias'),
                            (3, 'Pagamento 30 Dias'),
                            (4, 'Pagamento 60 Dias'),
                            (5, 'Pagamento 90 Dias'),
                            (6, 'Pagamento 120 Dias');



                            CREATE TABLE IF NOT EXISTS `_regiao_system` (
                              `idregiao_system` int(11) NOT NULL AUTO_INCREMENT,
                              `codigo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `moeda` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idregiao_system`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=4 ;


                            INSERT INTO `_regiao_system` (`idregiao_system`, `codigo`, `moeda`) VALUES
                            (1, 'AO', 'Kz'),
                            (2, 'PT', '€'),
                            (3, 'US', 'USD');


                            CREATE TABLE IF NOT EXISTS `_regime` (
                              `idregime` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idregime`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=5 ;


                            INSERT INTO `_regime` (`idregime`, `descricao`) VALUES
                            (1, 'Regime de Exclusão'),
                            (2, 'Regime Transitório'),
                            (3, 'Regime Geral'),
                            (4, 'Regime Simplificado');



                            CREATE TABLE IF NOT EXISTS `_revendedor` (
                              `idrevendedor` int(11) NOT NULL AUTO_INCREMENT,
                              `nome` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `nif` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `telefone` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `instalacao` int(11) NOT NULL,
                              `codigo_acesso` text COLLATE utf8_unicode_ci NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              `niveis` int(11) NOT NULL,
                              PRIMARY KEY (`idrevendedor`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=2 ;

                            INSERT INTO `_revendedor` (`idrevendedor`, `nome`, `nif`, `telefone`, `instalacao`, `codigo_acesso`, `idstatus`, `niveis`) VALUES
                            (1, 'REVENDEDOR EXEMPLO', '0000000000', '900 000 000', 0, 'ACCESS_CODE_PLACEHOLDER', 1, 1);

                            CREATE TABLE IF NOT EXISTS `_serie` (
                              `idserie` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `valor` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `status` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `activo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idserie`),
                              KEY `fk__serie__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_sistema` (
                              `idsistema` int(11) NOT NULL AUTO_INCREMENT,
                              `imposto_dedutivel` decimal(9,2) NOT NULL,
                              `terminais` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `v_actualizacao` int(11) NOT NULL,
                              `c_obrigatorio` int(11) NOT NULL,
                              `v_retencao_v_minimo` decimal(10,2) NOT NULL,
                              `o_cliente` int(11) NOT NULL,
                              `c_decimal` int(11) NOT NULL,
                              `a_copia` int(11) NOT NULL,
                              `copia_tempo` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `l_listagem` int(11) NOT NULL,
                              `l_maximo` int(11) NOT NULL,
                              `c_prompt` int(11) NOT NULL,
                              `h_restaurante` int(11) NOT NULL,
                              `idformat_print` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              `idregiao_system` int(11) NOT NULL,
                              PRIMARY KEY (`idsistema`),
                              KEY `fk__sistema__format_print1_idx` (`idformat_print`),
                              KEY `fk__sistema__empresa1_idx` (`idempresa`),
                              KEY `fk__sistema__regiao_system1_idx` (`idregiao_system`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_status` (
                              `idstatus` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idstatus`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=3 ;



                            INSERT INTO `_status` (`idstatus`, `descricao`) VALUES
                            (1, 'DISPONÍVEL'),
                            (2, 'INDISPONÍVEL');

                            CREATE TABLE IF NOT EXISTS `_stock` (
                              `idstock` int(11) NOT NULL AUTO_INCREMENT,
                              `quant` decimal(8,2) NOT NULL,
                              `vendido` decimal(8,2) NOT NULL,
                              `perda` decimal(8,2) NOT NULL,
                              `idartigo` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idstock`),
                              KEY `fk__stock__artigo1_idx` (`idartigo`),
                              KEY `fk__stock__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_stockactual` (
                              `idstockactual` int(11) NOT NULL AUTO_INCREMENT,
                              `identificador` int(11) NOT NULL,
                              `tipo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `documento` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `codigo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `serie` int(11) NOT NULL,
                              `estado` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `origem` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `data_venda` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `hora_venda` varchar(30) COLLATE utf8_unicode_ci NOT NULL,
                              `idarmazem` int(11) NOT NULL,
                              `idarmazem_destino` int(11) NOT NULL,
                              `idusuario` int(11) NOT NULL,
                              `observacao` text COLLATE utf8_unicode_ci NOT NULL,
                              `motivo` text COLLATE utf8_unicode_ci NOT NULL,
                              `bruto` decimal(15,2) NOT NULL,
                              `desconto` decimal(12,2) NOT NULL,
                              `descontolinha` decimal(12,2) NOT NULL,
                              `liquido` decimal(15,2) NOT NULL,
                              `imposto` decimal(15,2) NOT NULL,
                              `retencao` decimal(15,2) NOT NULL,
                              `total_geral` decimal(15,2) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idstockactual`),
                              KEY `idarmazem` (`idarmazem`),
                              KEY `idempresa` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_taxa` (
                              `idtaxa` int(11) NOT NULL AUTO_INCREMENT,
                              `codigo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao_detalhada` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `pais` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              `percentagem` decimal(9,2) NOT NULL,
                              `montante` decimal(9,2) NOT NULL,
                              `idtipo_taxa` int(11) NOT NULL,
                              `idmotivo_taxa` int(11) NOT NULL,
                              PRIMARY KEY (`idtaxa`),
                              KEY `fk__taxa__tipo_taxa1_idx` (`idtipo_taxa`),
                              KEY `fk__taxa__motivo_taxa1_idx` (`idmotivo_taxa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=5 ;



                            INSERT INTO `_taxa` (`idtaxa`, `codigo`, `descricao`, `descricao_detalhada`, `pais`, `percentagem`, `montante`, `idtipo_taxa`, `idmotivo_taxa`) VALUES
                            (1, 'NOR', 'Normal', 'Normal 14%', 'AO', 14.00, 0.00, 1, 1),
                            (2, 'NS', 'Não Sujeição', 'Não Sujeição 0%', 'AO', 0.00, 0.00, 3, 3),
                            (3, 'NOR', 'Normal', 'Normal 5%', 'AO', 5.00, 0.00, 1, 1),
                            (4, 'NOR', 'Normal', 'Normal 7%', 'AO', 7.00, 0.00, 1, 1);



                            CREATE TABLE IF NOT EXISTS `_tipo_caixa` (
                              `idtipo_caixa` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idtipo_caixa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=3 ;



                            INSERT INTO `_tipo_caixa` (`idtipo_caixa`, `descricao`) VALUES
                            (1, 'Entrada'),
                            (2, 'Saida');

                            CREATE TABLE IF NOT EXISTS `_tipo_documento` (
                              `idtipo_documento` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idtipo_documento`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=3 ;

                            INSERT INTO `_tipo_documento` (`idtipo_documento`, `descricao`) VALUES
                            (1, 'VENDA'),
                            (2, 'COMPRA');

                            CREATE TABLE IF NOT EXISTS `_tipo_entidade` (
                              `idtipo_entidade` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idtipo_entidade`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=3 ;



                            INSERT INTO `_tipo_entidade` (`idtipo_entidade`, `descricao`) VALUES
                            (1, 'Cliente'),
                            (2, 'Fornecedor');

                            CREATE TABLE IF NOT EXISTS `_tipo_nif` (
                              `idtipo_nif` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idtipo_nif`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=4 ;



                            INSERT INTO `_tipo_nif` (`idtipo_nif`, `descricao`) VALUES
                            (1, 'AO'),
                            (2, 'PT'),
                            (3, 'BR');

                            CREATE TABLE IF NOT EXISTS `_tipo_taxa` (
                              `idtipo_taxa` int(11) NOT NULL AUTO_INCREMENT,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `codigo` varchar(10) COLLATE utf8_unicode_ci NOT NULL,
                              PRIMARY KEY (`idtipo_taxa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=4 ;



                            INSERT INTO `_tipo_taxa` (`idtipo_taxa`, `descricao`, `codigo`) VALUES
                            (1, 'Imposto sobre o valor acrescentado', 'IVA'),
                            (2, 'Imposto do selo', 'IS'),
                            (3, 'Não sujeição a IVA ou IS', 'NS');

                            CREATE TABLE IF NOT EXISTS `_unidade` (
                              `idunidade` int(11) NOT NULL AUTO_INCREMENT,
                              `codigo` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `descricao` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idunidade`),
                              KEY `fk__unidade__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE TABLE IF NOT EXISTS `_usuario` (
                              `idusuario` int(11) NOT NULL AUTO_INCREMENT,
                              `nome` varchar(255) COLLATE utf8_unicode_ci NOT NULL,
                              `nif` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `endereco` text COLLATE utf8_unicode_ci NOT NULL,
                              `telefone` varchar(20) COLLATE utf8_unicode_ci NOT NULL,
                              `email` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `usuario` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `senha` varchar(45) COLLATE utf8_unicode_ci NOT NULL,
                              `first_acesso` int(11) NOT NULL,
                              `idfuncionario` int(11) NOT NULL,
                              `idtipo_nif` int(11) NOT NULL,
                              `idstatus` int(11) NOT NULL,
                              `idacesso` int(11) NOT NULL,
                              `idempresa` int(11) NOT NULL,
                              PRIMARY KEY (`idusuario`),
                              KEY `fk__usuario__tipo_nif1_idx` (`idtipo_nif`),
                              KEY `fk__usuario__status1_idx` (`idstatus`),
                              KEY `fk__usuario__acesso1_idx` (`idacesso`),
                              KEY `fk__usuario__empresa1_idx` (`idempresa`)
                            ) ENGINE=InnoDB  DEFAULT CHARSET=utf8 COLLATE=utf8_unicode_ci AUTO_INCREMENT=1 ;



                            CREATE VIEW `v_invoice` AS select `i`.`idinvoice` AS `idinvoice`,`i`.`identificador` AS `identificador`,`i`.`tipo` AS `tipo`,`i`.`documento` AS `documento`,`i`.`codigo` AS `codigo`,`i`.`serie` AS `serie`,`i`.`estado` AS `estado`,`i`.`origem` AS `origem`,`i`.`data_venda` AS `data_venda`,`i`.`hora_venda` AS `hora_venda`,`p`.`descricao` AS `PAGAMENTO`,`i`.`data_vencimento` AS `data_vencimento`,`i`.`v_referencia` AS `v_referencia`,`ar`.`descricao` AS `ARMAZEM`,`m`.`descricao` AS `MODALIDAE`,`u`.`nome` AS `usuario`,`i`.`idcliente` AS `idcliente`,`i`.`nome_cliente` AS `nome_cliente`,`i`.`morada_cliente` AS `morada_cliente`,`e`.`nome_comercial` AS `NOMECOMERCIAL`,`e`.`nif` AS `ENTIDADENIF`,`e`.`postal` AS `ENTIDADEPOSTAL`,`e`.`provincia` AS `ENTIDADEPROVINCIA`,`e`.`municipio` AS `ENTIDADEMUNICIPIO`,`i`.`observacao` AS `observacao`,`i`.`motivo` AS `motivo`,`i`.`modo` AS `modo`,`i`.`bruto` AS `bruto`,`i`.`desconto` AS `desconto`,`i`.`desconto_percentual` AS `desconto_percentual`,`i`.`descontoLinha` AS `descontoLinha`,`i`.`liquido` AS `liquido`,`i`.`imposto` AS `imposto`,`i`.`retencao` AS `retencao`,`i`.`valor_entregue` AS `valor_entregue`,`i`.`total_geral` AS `total_geral`,`i`.`troco` AS `troco`,`i`.`ref_identificador` AS `vref_identificador`,`i`.`ref_tipo` AS `vref_tipo`,`i`.`ref_codigo` AS `vref_codigo`,`i`.`ref_serie` AS `vref_serie`,`ep`.`marca` AS `marca`,`ep`.`nome` AS `FIRMA`,`ep`.`nif` AS `NIFFIRMA`,`ep`.`endereco` AS `ENDERECOFIRMA`,`ep`.`postal` AS `POSTALFIRMA`,`ep`.`provincia` AS `PROVINCIAFIRMA`,`ep`.`municipio` AS `MUNICIPIOFIRMA`,`ep`.`telefone_1` AS `telefone_1`,`ep`.`telefone_2` AS `telefone_2`,`ep`.`email` AS `email`,`ep`.`web` AS `web`,`ep`.`logotipo` AS `logotipo`,`ep`.`banco` AS `banco`,`r`.`descricao` AS `REGIME`,`uni`.`codigo` AS `UNIDADE`,`ite`.`qtd` AS `qtd`,`ite`.`venda` AS `venda`,`ite`.`compra` AS `compra`,`ite`.`subtotal` AS `subtotalItem`,`ite`.`total` AS `totalII`,`ite`.`lucro` AS `lucro`,`ite`.`ref_identificador` AS `iref_identificador`,`ite`.`ref_tipo` AS `iref_tipo`,`ite`.`ref_codigo` AS `iref_codigo`,`ite`.`ref_serie` AS `iref_serie`,`art`.`codigo` AS `codproduto`,`ite`.`descricao` AS `produto`,`ite`.`descperc` AS `descpercII`,`ite`.`desco` AS `descolinha`,`t`.`percentagem` AS `TAXA`,`mt`.`codigo` AS `codigoMT`,`mt`.`descricao` AS `descricaoMT`,`cd`.`matricula` AS `matricula`,`cd`.`cendereco` AS `cendereco`,`cd`.`cprocinvia` AS `cprocinvia`,`cd`.`cmunicipio` AS `cmunicipio`,`cd`.`cdata` AS `cdata`,`cd`.`dendereco` AS `dendereco`,`cd`.`dprocinvia` AS `dprocinvia`,`cd`.`dmunicipio` AS `dmunicipio`,`cd`.`ddata` AS `ddata` from (((((((((((((`_empresa` `ep` join `_invoice` `i` on((`ep`.`idempresa` = `i`.`idempresa`))) join `_armazem` `ar` on((`i`.`idarmazem` = `ar`.`idarmazem`))) join `_modalidade` `m` on((`i`.`idmodalidade` = `m`.`idmodalidade`))) join `_usuario` `u` on((`i`.`idusuario` = `u`.`idusuario`))) join `_entidade` `e` on((`i`.`idcliente` = `e`.`identidade`))) join `_regime` `r` on((`ep`.`idregime` = `r`.`idregime`))) join `_itens_invoice` `ite` on((`i`.`idinvoice` = `ite`.`idvenda`))) join `_taxa` `t` on((`ite`.`idtaxa` = `t`.`idtaxa`))) join `_motivo_taxa` `mt` on((`t`.`idmotivo_taxa` = `mt`.`idmotivo_taxa`))) join `_artigo` `art` on((`ite`.`idartigo` = `art`.`idartigo`))) join `_unidade` `uni` on((`art`.`idunidade` = `uni`.`idunidade`))) join `_carga_descarga` `cd` on((`i`.`idinvoice` = `cd`.`idvenda`))) join `_pagamento` `p` on((`i`.`idpagamento` = `p`.`idpagamento`)));

                            CREATE VIEW `v_payment` AS select `i`.`idinvoice` AS `idinvoice`,`i`.`identificador` AS `identificador`,`i`.`status` AS `tbstatus`,`i`.`tipo` AS `tipo`,`i`.`documento` AS `documento`,`i`.`codigo` AS `codigo`,`i`.`serie` AS `serie`,`i`.`estado` AS `estado`,`i`.`origem` AS `origem`,`i`.`data_venda` AS `data_venda`,`i`.`hora_venda` AS `hora_venda`,`i`.`data_vencimento` AS `data_vencimento`,`i`.`data_stock` AS `data_stock`,`i`.`v_referencia` AS `v_referencia`,`m`.`descricao` AS `MODALIDAE`,`u`.`nome` AS `usuario`,`i`.`idcliente` AS `idcliente`,`i`.`nome_cliente` AS `nome_cliente`,`i`.`morada_cliente` AS `morada_cliente`,`e`.`nome_comercial` AS `NOMECOMERCIAL`,`e`.`nif` AS `ENTIDADENIF`,`e`.`postal` AS `ENTIDADEPOSTAL`,`e`.`provincia` AS `ENTIDADEPROVINCIA`,`e`.`municipio` AS `ENTIDADEMUNICIPIO`,`i`.`observacao` AS `observacao`,`i`.`motivo` AS `motivo`,`i`.`modo` AS `modo`,`i`.`bruto` AS `bruto`,`i`.`desconto` AS `desconto`,`i`.`desconto_percentual` AS `desconto_percentual`,`i`.`descontoLinha` AS `descontoLinha`,`i`.`liquido` AS `liquido`,`i`.`imposto` AS `imposto`,`i`.`retencao` AS `retencao`,`i`.`valor_entregue` AS `valor_entregue`,`i`.`total_geral` AS `total_geral`,`i`.`troco` AS `troco`,`i`.`ref_identificador` AS `vref_identificador`,`i`.`ref_tipo` AS `vref_tipo`,`i`.`ref_codigo` AS `vref_codigo`,`i`.`ref_serie` AS `vref_serie`,`ep`.`marca` AS `marca`,`ep`.`nome` AS `FIRMA`,`ep`.`nif` AS `NIFFIRMA`,`ep`.`endereco` AS `ENDERECOFIRMA`,`ep`.`postal` AS `POSTALFIRMA`,`ep`.`provincia` AS `PROVINCIAFIRMA`,`ep`.`municipio` AS `MUNICIPIOFIRMA`,`ep`.`telefone_1` AS `telefone_1`,`ep`.`telefone_2` AS `telefone_2`,`ep`.`email` AS `email`,`ep`.`web` AS `web`,`ep`.`logotipo` AS `logotipo`,`ep`.`banco` AS `banco`,`r`.`descricao` AS `REGIME`,`ite`.`iditens_invoice` AS `iteiditem_invoice`,`ite`.`documento` AS `itedocumento`,`ite`.`referencia` AS `itereferencia`,`ite`.`data_emissao` AS `itedata_emissao`,`ite`.`data_vencimento` AS `itedata_vencimento`,`ite`.`desconto` AS `itedesconto`,`ite`.`retencao` AS `iteretencao`,`ite`.`imposto` AS `iteimposto`,`ite`.`bruto` AS `itebruto` from ((((((`_empresa` `ep` join `_invoice` `i` on((`ep`.`idempresa` = `i`.`idempresa`))) join `_modalidade` `m` on((`i`.`idmodalidade` = `m`.`idmodalidade`))) join `_usuario` `u` on((`i`.`idusuario` = `u`.`idusuario`))) join `_entidade` `e` on((`i`.`idcliente` = `e`.`identidade`))) join `_regime` `r` on((`ep`.`idregime` = `r`.`idregime`))) join `_itens_payment` `ite` on((`i`.`idinvoice` = `ite`.`idinvoice`)));

                            CREATE VIEW `v_stock` AS select `i`.`idstockactual` AS `idstockactual`,`i`.`identificador` AS `identificador`,`i`.`tipo` AS `tipo`,`i`.`documento` AS `documento`,`i`.`codigo` AS `codigo`,`i`.`serie` AS `serie`,`i`.`estado` AS `estado`,`i`.`origem` AS `origem`,`i`.`data_venda` AS `data_venda`,`i`.`hora_venda` AS `hora_venda`,`i`.`idarmazem` AS `armazemid`,`ma`.`descricao` AS `ARMAZEMORIGEM`,`i`.`idarmazem_destino` AS `idarmazem_destino`,`u`.`nome` AS `usuario`,`i`.`observacao` AS `observacao`,`i`.`motivo` AS `motivo`,`i`.`bruto` AS `bruto`,`i`.`desconto` AS `desconto`,`i`.`descontolinha` AS `descontoLinha`,`i`.`liquido` AS `liquido`,`i`.`imposto` AS `imposto`,`i`.`retencao` AS `retencao`,`i`.`total_geral` AS `total_geral`,`ep`.`marca` AS `marca`,`ep`.`nome` AS `FIRMA`,`ep`.`nif` AS `NIFFIRMA`,`ep`.`endereco` AS `ENDERECOFIRMA`,`ep`.`postal` AS `POSTALFIRMA`,`ep`.`provincia` AS `PROVINCIAFIRMA`,`ep`.`municipio` AS `MUNICIPIOFIRMA`,`ep`.`telefone_1` AS `telefone_1`,`ep`.`telefone_2` AS `telefone_2`,`ep`.`email` AS `email`,`ep`.`web` AS `web`,`ep`.`logotipo` AS `logotipo`,`ep`.`banco` AS `banco`,`r`.`descricao` AS `REGIME`,`uni`.`codigo` AS `UNIDADE`,`ite`.`qtd` AS `qtd`,`ite`.`venda` AS `venda`,`ite`.`compra` AS `compra`,`ite`.`subtotal` AS `subtotalItem`,`ite`.`total` AS `totalII`,`ite`.`lucro` AS `lucro`,`art`.`codigo` AS `codproduto`,`ite`.`idartigo` AS `idartigoproduto`,`ite`.`descricao` AS `produto`,`ite`.`descperc` AS `descpercII`,`ite`.`desco` AS `descolinha`,`t`.`percentagem` AS `TAXA`,`t`.`descricao_detalhada` AS `TAXADESCRICAO`,`mt`.`codigo` AS `codigoMT`,`mt`.`descricao` AS `descricaoMT` from (((((((((`_empresa` `ep` join `_stockactual` `i` on((`ep`.`idempresa` = `i`.`idempresa`))) join `_armazem` `ma` on((`i`.`idarmazem` = `ma`.`idarmazem`))) join `_usuario` `u` on((`i`.`idusuario` = `u`.`idusuario`))) join `_regime` `r` on((`ep`.`idregime` = `r`.`idregime`))) join `_itens_stock` `ite` on((`i`.`idstockactual` = `ite`.`idstockactual`))) join `_taxa` `t` on((`ite`.`idtaxa` = `t`.`idtaxa`))) join `_motivo_taxa` `mt` on((`t`.`idmotivo_taxa` = `mt`.`idmotivo_taxa`))) join `_artigo` `art` on((`ite`.`idartigo` = `art`.`idartigo`))) join `_unidade` `uni` on((`art`.`idunidade` = `uni`.`idunidade`)));


                            ALTER TABLE `_armazem`
                              ADD CONSTRAINT `fk__armazem__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__armazem__status1` FOREIGN KEY (`idstatus`) REFERENCES `_status` (`idstatus`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_artigo`
                              ADD CONSTRAINT `fk__artigo__categoria1` FOREIGN KEY (`idcategoria`) REFERENCES `_categoria` (`idcategoria`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__artigo__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__artigo__taxa1` FOREIGN KEY (`idtaxa`) REFERENCES `_taxa` (`idtaxa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__artigo__unidade1` FOREIGN KEY (`idunidade`) REFERENCES `_unidade` (`idunidade`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `_artigo_ibfk_1` FOREIGN KEY (`idarmazem`) REFERENCES `_armazem` (`idarmazem`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_caixa`
                              ADD CONSTRAINT `fk__caixa__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__caixa__tipo_caixa1` FOREIGN KEY (`idtipo_caixa`) REFERENCES `_tipo_caixa` (`idtipo_caixa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__caixa__usuario` FOREIGN KEY (`idusuario`) REFERENCES `_usuario` (`idusuario`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_carga_descarga`
                              ADD CONSTRAINT `fk__carga_descarga__invoice1` FOREIGN KEY (`idvenda`) REFERENCES `_invoice` (`idinvoice`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_categoria`
                              ADD CONSTRAINT `fk__categoria__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__categoria__status1` FOREIGN KEY (`idstatus`) REFERENCES `_status` (`idstatus`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_documento`
                              ADD CONSTRAINT `fk__documento__status1` FOREIGN KEY (`idstatus`) REFERENCES `_status` (`idstatus`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_empresa`
                              ADD CONSTRAINT `fk__empresa__licenca1` FOREIGN KEY (`idlicenca`) REFERENCES `_licenca` (`idlicenca`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__empresa__regime1` FOREIGN KEY (`idregime`) REFERENCES `_regime` (`idregime`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__empresa__revendedor1` FOREIGN KEY (`idrevendedor`) REFERENCES `_revendedor` (`idrevendedor`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__empresa__tipo_nif1` FOREIGN KEY (`idtipo_nif`) REFERENCES `_tipo_nif` (`idtipo_nif`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_entidade`
                              ADD CONSTRAINT `fk__entidade__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__entidade__modalidade1` FOREIGN KEY (`idmodalidade`) REFERENCES `_modalidade` (`idmodalidade`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__entidade__pagamento1` FOREIGN KEY (`idpagamento`) REFERENCES `_pagamento` (`idpagamento`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__entidade__tipo_entidade1` FOREIGN KEY (`idtipo_entidade`) REFERENCES `_tipo_entidade` (`idtipo_entidade`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__entidade__tipo_nif1` FOREIGN KEY (`idtipo_nif`) REFERENCES `_tipo_nif` (`idtipo_nif`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_estado_invoice`
                              ADD CONSTRAINT `fk__estado_invoice__invoice1` FOREIGN KEY (`idinvoice`) REFERENCES `_invoice` (`idinvoice`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__estado_invoice__usuario1` FOREIGN KEY (`idusuario`) REFERENCES `_usuario` (`idusuario`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_invoice`
                              ADD CONSTRAINT `fk__invoice__armazem1` FOREIGN KEY (`idarmazem`) REFERENCES `_armazem` (`idarmazem`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__entidade1` FOREIGN KEY (`idcliente`) REFERENCES `_entidade` (`identidade`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__modalidade1` FOREIGN KEY (`idmodalidade`) REFERENCES `_modalidade` (`idmodalidade`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__pagamento1` FOREIGN KEY (`idpagamento`) REFERENCES `_pagamento` (`idpagamento`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__tipo_documento1` FOREIGN KEY (`idtipo_documento`) REFERENCES `_tipo_documento` (`idtipo_documento`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__invoice__usuario1` FOREIGN KEY (`idusuario`) REFERENCES `_usuario` (`idusuario`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_itens_invoice`
                              ADD CONSTRAINT `fk__itens_invoice__artigo1` FOREIGN KEY (`idartigo`) REFERENCES `_artigo` (`idartigo`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__itens_invoice__invoice1` FOREIGN KEY (`idvenda`) REFERENCES `_invoice` (`idinvoice`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__itens_invoice__taxa1` FOREIGN KEY (`idtaxa`) REFERENCES `_taxa` (`idtaxa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_itens_payment`
                              ADD CONSTRAINT `fk__itens_payment__invoice1` FOREIGN KEY (`idinvoice`) REFERENCES `_invoice` (`idinvoice`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__itens_payment__itens_invoice1` FOREIGN KEY (`iditens_invoice`) REFERENCES `_itens_invoice` (`iditens_invoice`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_itens_stock`
                              ADD CONSTRAINT `_itens_stock_ibfk_1` FOREIGN KEY (`idtaxa`) REFERENCES `_taxa` (`idtaxa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `_itens_stock_ibfk_2` FOREIGN KEY (`idartigo`) REFERENCES `_artigo` (`idartigo`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `_itens_stock_ibfk_3` FOREIGN KEY (`idstockactual`) REFERENCES `_stockactual` (`idstockactual`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_serie`
                              ADD CONSTRAINT `fk__serie__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_sistema`
                              ADD CONSTRAINT `fk__sistema__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__sistema__format_print1` FOREIGN KEY (`idformat_print`) REFERENCES `_format_print` (`idformat_print`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__sistema__regiao_system1` FOREIGN KEY (`idregiao_system`) REFERENCES `_regiao_system` (`idregiao_system`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_stock`
                              ADD CONSTRAINT `fk__stock__artigo1` FOREIGN KEY (`idartigo`) REFERENCES `_artigo` (`idartigo`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__stock__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_stockactual`
                              ADD CONSTRAINT `_stockactual_ibfk_1` FOREIGN KEY (`idarmazem`) REFERENCES `_armazem` (`idarmazem`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `_stockactual_ibfk_2` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_taxa`
                              ADD CONSTRAINT `fk__taxa__motivo_taxa1` FOREIGN KEY (`idmotivo_taxa`) REFERENCES `_motivo_taxa` (`idmotivo_taxa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__taxa__tipo_taxa1` FOREIGN KEY (`idtipo_taxa`) REFERENCES `_tipo_taxa` (`idtipo_taxa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_unidade`
                              ADD CONSTRAINT `fk__unidade__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION;


                            ALTER TABLE `_usuario`
                              ADD CONSTRAINT `fk__usuario__acesso1` FOREIGN KEY (`idacesso`) REFERENCES `_acesso` (`idacesso`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__usuario__empresa1` FOREIGN KEY (`idempresa`) REFERENCES `_empresa` (`idempresa`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__usuario__status1` FOREIGN KEY (`idstatus`) REFERENCES `_status` (`idstatus`) ON DELETE NO ACTION ON UPDATE NO ACTION,
                              ADD CONSTRAINT `fk__usuario__tipo_nif1` FOREIGN KEY (`idtipo_nif`) REFERENCES `_tipo_nif` (`idtipo_nif`) ON DELETE NO ACTION ON UPDATE NO ACTION;
            ";

            // Seed rows are inserted with explicit ids, and each seeded table's AUTO_INCREMENT
            // option names the next id. For example, _documento is seeded with ids 1 to 21, so the
            // first row added later gets 22. On an empty table the same option sets the first id,
            // so the first row in _itens_invoice gets id 5. The foreign keys are added after the
            // inserts, so seed order does not matter, but the fixed ids matter afterwards: _taxa
            // rows 1, 3 and 4 point at _tipo_taxa 1 and _motivo_taxa 1, which then cannot be
            // deleted.
            try
            {
                // Opens a connection as the account held in user. The script's own USE statement,
                // not this connection, selects branenex_bd for the rest of the batch.
                AbrirConexao();
                // The three views at the end of the script use inner joins throughout, so each
                // yields rows only where every joined table has a match. v_invoice gives one row
                // for each pairing of an invoice item line with a _carga_descarga row of the same
                // invoice. It leaves out an invoice with no _carga_descarga row, or whose items'
                // _artigo has no matching _unidade. v_payment gives one row per _itens_payment
                // row, and v_stock one per _itens_stock row. The views come after the tables
                // because CREATE VIEW checks that the tables it names exist.
                this.Comando = new MySqlCommand(SQL, SQLdatabase.conexao);
                // The foreign keys added at the end use NO ACTION for delete and update, which
                // InnoDB enforces at once. A referenced row cannot be deleted, or have its key
                // changed, while other rows point at it. The keys also fix an insertion order for
                // later data. A _empresa row needs existing _licenca, _regime, _revendedor and
                // _tipo_nif rows, and _licenca has no seed rows, so a _licenca row must be added
                // before the first company. The referencing columns are declared NOT NULL, so a
                // reference cannot be left out as NULL.
                Comando.ExecuteNonQuery();
            }
            catch (Exception except)
            {
                // The message shows the server's error for the failing statement. Statements
                // before it have already taken effect and are not undone here.
                MessageBox.Show("Impossível realizar essa operação: " + except, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Callers cannot tell from op alone whether the database already existed or a
                // later statement failed, since both cases set it.
                op = true;
            }
            finally
            {
                // Closes the connection after the batch, on success or failure. As in
                // EXECUTA_USER_BD, an exception from re-reading config.txt here escapes to the
                // caller.
                FecharConexao();
            }
        }

        /// <summary>
        /// Returns the name of the matching schema when the server has one, or an empty string when
        /// it has none. ExecuteScalar yields null for an empty result, and Convert.ToString turns
        /// that null into an empty string. Unlike the EXECUTA methods, it shows no message and does
        /// not set op; connection and query errors reach the caller.
        /// </summary>
        public string VERIFICA_BD()
        {
            // In LIKE, '_' matches any single character. Besides 'branenex_bd', the pattern would
            // also match a name differing only at that position.
            string SQL = "SHOW DATABASES LIKE 'branenex_bd';";
            // The catch only rethrows, so exceptions from the connection or the query go to the
            // caller. The finally block still runs before the caller sees them.
            try
            {
                // Opens the connection as the account held in user. SHOW DATABASES lists only
                // schemas on which that account has some privilege, unless it holds the global
                // SHOW DATABASES right. A narrower account could therefore get an empty result
                // even when the schema exists.
                AbrirConexao();
                // Bound to the static conexao that AbrirConexao has just set, which is the same
                // field FecharConexao closes in the finally block.
                this.Comando = new MySqlCommand(SQL, conexao);
                // ExecuteScalar reads the first column of the first row, which for SHOW DATABASES
                // is the schema name. It is read before the finally block closes the connection.
                return Convert.ToString(Comando.ExecuteScalar());
            }
            catch (Exception e) { throw e; }
            finally
            { FecharConexao();  }
        }
    }
}
