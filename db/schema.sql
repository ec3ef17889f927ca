-- The secretariat's database: its user, tables and seed rows. Safe to run again.
CREATE DATABASE IF NOT EXISTS bririvik_castelo CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'secretaria'@'localhost' IDENTIFIED BY 'secretaria';
GRANT ALL ON bririvik_castelo.* TO 'secretaria'@'localhost';
USE bririvik_castelo;

CREATE TABLE IF NOT EXISTS distrito (
	id INT AUTO_INCREMENT PRIMARY KEY,
	nome VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS mensagem (
	id INT AUTO_INCREMENT PRIMARY KEY,
	titulo VARCHAR(200) NOT NULL,
	Autor VARCHAR(100),
	Data DATE NOT NULL,
	Distrito INT NOT NULL DEFAULT 0,
	Mensagem TEXT
);

CREATE TABLE IF NOT EXISTS igreja (
	id INT AUTO_INCREMENT PRIMARY KEY,
	codigo VARCHAR(20),
	nome VARCHAR(150),
	foneSecretaria VARCHAR(20),
	contatoWhatsApp VARCHAR(20),
	foneFinanceiro VARCHAR(20),
	corPrimaria VARCHAR(20),
	corSecundaria VARCHAR(20),
	img01 VARCHAR(255),
	img02 VARCHAR(255),
	img03 VARCHAR(255),
	faceBook VARCHAR(255),
	youTube VARCHAR(255),
	instagram VARCHAR(255),
	googloMap VARCHAR(500),
	cnpj VARCHAR(20),
	CriadoEm DATETIME,
	CriadoPor VARCHAR(100),
	AtualizadoEm DATETIME,
	AtualizadoPor VARCHAR(100),
	website VARCHAR(255),
	pastor_presidente VARCHAR(150),
	tesoureiro VARCHAR(150),
	jurisdicao VARCHAR(150),
	contaibilidadeIDPBAM TINYINT(1) NOT NULL DEFAULT 0
);

INSERT IGNORE INTO distrito (id, nome) VALUES (1, 'Centro'), (2, 'Norte'), (3, 'Sul');
INSERT IGNORE INTO igreja (id, codigo, nome, foneSecretaria, cnpj, CriadoEm, CriadoPor, pastor_presidente, jurisdicao, contaibilidadeIDPBAM)
	VALUES (1, '001', 'Igreja Presbiteriana do Castelo', '(28) 3542-0000', '00.000.000/0001-00', '2026-01-05 09:00:00', 'secretaria', 'Rev. João Silva', 'Presbitério do Castelo', 1);
