-- Primeiros dados da empresa: edite os dados da empresa e carregue com
--   mysql -uroot branenex_bd < dados_iniciais.sql
INSERT INTO _licenca (idlicenca, codigo, estado, data_inicio, data_fim) VALUES (1, '', '', '', '');
INSERT INTO _empresa (idempresa, marca, nome, nif, endereco, postal, pais, provincia, municipio, nome_contacto, telefone_1, telefone_2, email, web, banco, logotipo, idlicenca, idrevendedor, idtipo_nif, idregime)
VALUES (1, 'MINHA EMPRESA', 'MINHA EMPRESA, LDA', '5000000000', 'Rua Principal, 1', '0000', 'AO', 'Luanda', 'Luanda', 'Gerente', '900000000', '', 'geral@empresa.ao', '', '', 'logo.png', 1, 1, 1, 3);
INSERT INTO _usuario (idusuario, nome, nif, endereco, telefone, email, usuario, senha, first_acesso, idfuncionario, idtipo_nif, idstatus, idacesso, idempresa)
VALUES (1, 'ADMINISTRADOR', '000000000', '', '', '', 'admin', MD5('admin'), 0, 0, 1, 1, 2, 1);
INSERT INTO _armazem (idarmazem, descricao, alerta, negativo, idstatus, idempresa) VALUES (1, 'ARMAZÉM PRINCIPAL', 0, 0, 1, 1);
INSERT INTO _serie (idserie, descricao, valor, status, activo, idempresa) VALUES (1, 'SÉRIE A', 'A', 'Activo', 'Activo', 1);
INSERT INTO _categoria (idcategoria, descricao, idstatus, idempresa) VALUES (1, 'GERAL', 1, 1);
