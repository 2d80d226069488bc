/*
 * Tests renaming of the two checklists and their items. Each rename must change the aggregate on
 * the first call and report no change when repeated with an equal name. All four names are then
 * read back, and a null item name must throw ArgumentNullException.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistVeiculo;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistVeiculo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class ChecklistTestes
    {
        [Fact]
        public void ChecklistsESeusItensSaoRenomeados()
        {
            var veiculo = new ChecklistVeiculo(new IdentidadeChecklistVeiculo(Guid.NewGuid()), new NomeEntidade("Trator"));
            var implemento = new ChecklistImplemento(new IdentidadeChecklistImplemento(Guid.NewGuid()), new NomeEntidade("Grade"));
            // Each item refers to its checklist by the parent's identity, so the checklists are
            // built first.
            var itemVeiculo = new ItemChecklistVeiculo(new IdentidadeItemChecklistVeiculo(Guid.NewGuid()), veiculo.Identidade, new NomeEntidade("Óleo"));
            var itemImplemento = new ItemChecklistImplemento(new IdentidadeItemChecklistImplemento(Guid.NewGuid()), implemento.Identidade, new NomeEntidade("Discos"));

            AlteraSoNaPrimeira(() => veiculo.AlterarNome(new NomeEntidade("Trator de pneus")));
            AlteraSoNaPrimeira(() => implemento.AlterarNome(new NomeEntidade("Grade aradora")));
            AlteraSoNaPrimeira(() => itemVeiculo.AlterarNome(new NomeEntidade("Nível do óleo")));
            AlteraSoNaPrimeira(() => itemImplemento.AlterarNome(new NomeEntidade("Desgaste dos discos")));

            // Arrays compare in order, so the expected names follow the same order as the reads.
            Assert.Equal(
                new[] { "Trator de pneus", "Grade aradora", "Nível do óleo", "Desgaste dos discos" },
                new[] { veiculo.Nome.Valor, implemento.Nome.Valor, itemVeiculo.Nome.Valor, itemImplemento.Nome.Valor });
            Assert.Throws<ArgumentNullException>(() => itemVeiculo.AlterarNome(null));
        }
    }
}
