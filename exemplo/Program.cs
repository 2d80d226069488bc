/*
 * Runs a console walk-through of the domain model. It builds a company and a person linked to that
 * company, records access failures until the person reads as blocked, then unblocks the person. It
 * then shows a login value being refused, followed by a version update and an attempted downgrade.
 * Each step prints the state it reads back.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoEmpresa;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVersionamento.AgregadoVersao;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa;
using Solribex.Dominio.Modelo;

// Identities come from Guid.NewGuid, so each run uses new ids for the same names.
var empresa = new Empresa(new IdentidadeEmpresa(Guid.NewGuid()), new NomeEntidade("Usina Boa Vista"));
var pessoa = new Pessoa(
    new IdentidadePessoa(Guid.NewGuid()),
    new NomeEntidade("Maria Souza"),
    empresa.Identidade,
    NivelAcesso.Operador,
    new CredencialPessoa(new LoginUsuario("maria.souza"), new SenhaUsuario("s3nh4")));
Console.WriteLine($"Empresa: {empresa.Nome.Valor}; pessoa: {pessoa.Nome.Valor}, login {pessoa.Credencial.Login}");

// The loop ends only once EstaBloqueado reads true, so it relies on RegistrarFalhaDeAcesso
// eventually setting it. NumeroTentativas is printed on each pass.
while (!pessoa.ControleAcesso.EstaBloqueado)
{
    pessoa.RegistrarFalhaDeAcesso();
    Console.WriteLine($"Falha de acesso: bloqueada = {pessoa.ControleAcesso.EstaBloqueado}, tentativas = {pessoa.ControleAcesso.NumeroTentativas}");
}

pessoa.Desbloquear();
Console.WriteLine($"Desbloqueada: bloqueada = {pessoa.ControleAcesso.EstaBloqueado}, tentativas = {pessoa.ControleAcesso.NumeroTentativas}");

try
{
    new LoginUsuario("ana");
}
catch (ArgumentException erro)
{
    Console.WriteLine($"Login \"ana\" recusado: {erro.Message}");
}

var versao = new Versao(new Version(1, 0));
var resultado = versao.Atualizar(new Version(1, 1));
Console.WriteLine($"Versão atualizada para {versao.Valor}: {(resultado == Resultado.NenhumEvento ? "alterada" : "sem alteração")}");
try
{
    // Only InvalidOperationException is caught here, so any other exception from Atualizar ends
    // the program.
    versao.Atualizar(new Version(0, 9));
}
catch (InvalidOperationException erro)
{
    Console.WriteLine($"Versão 0.9 recusada: {erro.Message}");
}
