/*
 * Each test subscribes a handler that records the reported field together with the unit's values
 * at that moment, so the expected lists check both which assignments raise Changed and that the
 * new value is already stored when it fires.
 */
using Xunit;

namespace Domain.Financeiro.Tests
{
    /// <summary>
    /// Sets the fields of a federative unit and checks what its Changed handler hears.
    /// </summary>
    public class UnidadeDaFederacaoBOTests
    {
        [Fact]
        public void SiglaENomeReportamSoMudancasReais()
        {
            // Set before subscribing, so this first Sigla is never recorded.
            var uf = new UnidadeDaFederacaoBO { Sigla = "SP" };
            var ouvidos = new List<(CampoAlterado, string, string)>();
            uf.Changed += (bo, campo) => ouvidos.Add((campo, uf.Sigla, uf.Nome));

            // A distinct string instance equal to "SP"; no entry is expected, so equality is by
            // value.
            uf.Sigla = new string("SP".ToCharArray());
            uf.Nome = "Sao Paulo";
            uf.Nome = null;
            // Assigning null again expects no second report.
            uf.Nome = null;
            uf.Sigla = "RJ";

            Assert.Equal(new[]
            {
                (CampoAlterado.Nome, "SP", "Sao Paulo"),
                (CampoAlterado.Nome, "SP", null),
                (CampoAlterado.Sigla, "RJ", null)
            }, ouvidos);
        }

        [Fact]
        public void CsrtDeHomologacaoEProducaoFicamSeparados()
        {
            var uf = new UnidadeDaFederacaoBO();
            var ouvidos = new List<(CampoAlterado, int?, string, int?, string)>();
            uf.Changed += (bo, campo) => ouvidos.Add((campo,
                uf.IdCsrtNFeHomologacao, uf.CsrtNFeHomologacao, uf.IdCsrtNFeProducao, uf.CsrtNFeProducao));

            uf.IdCsrtNFeHomologacao = 1;
            uf.CsrtNFeHomologacao = "ABC";
            uf.IdCsrtNFeProducao = 2;
            uf.CsrtNFeProducao = "XYZ";
            // Repeating 1 adds no fifth entry.
            uf.IdCsrtNFeHomologacao = 1;

            // Casts in the first tuple fix the element type so null fits the int? and string
            // slots.
            Assert.Equal(new[]
            {
                (CampoAlterado.IdCsrtNFeHomologacao, (int?)1, (string)null, (int?)null, (string)null),
                (CampoAlterado.CsrtNFeHomologacao, 1, "ABC", null, null),
                (CampoAlterado.IdCsrtNFeProducao, 1, "ABC", 2, null),
                (CampoAlterado.CsrtNFeProducao, 1, "ABC", 2, "XYZ")
            }, ouvidos);
        }
    }
}
