CREATE ROLE agenda LOGIN PASSWORD 'agenda';
CREATE DATABASE "dbAgendaContatos" OWNER agenda;
\c "dbAgendaContatos"
SET ROLE agenda;
CREATE TABLE IF NOT EXISTS "Usuario" ("Usuario_Id" serial PRIMARY KEY, "Nome" text, "Sobrenome" text, "Email" text, "Senha" text,
    "DataNascimento" timestamp NOT NULL, "CPF" text, "blnAtivo" boolean NOT NULL, "DataCadastro" timestamp);
