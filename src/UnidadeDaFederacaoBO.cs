/*
 * Holds a federative unit's sigla, name, and the Homologacao and Producao CSRT texts and ids; each
 * setter calls OnChange with its CampoAlterado member, but only when the new value differs.
 */
namespace Domain.Financeiro
{
    public class UnidadeDaFederacaoBO : BasicBO
    {
        private string sigla;
        private string nome;
        /// <summary>
        /// A null id is a separate state from zero: changing null to 0 counts as a change.
        /// </summary>
        private int? idCsrtNFeHomologacao;
        private int? idCsrtNFeProducao;
        private string csrtNFeHomologacao;
        private string csrtNFeProducao;


        public string Sigla
        {
            get => sigla;
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // content, so setting "SP" over "SP" skips OnChange.
                if (Equals(sigla, value)) return;
                sigla = value;
                OnChange(CampoAlterado.Sigla);
            }
        }

        public string Nome
        {
            get => nome;
            set
            {
                if (Equals(nome, value)) return;
                nome = value;
                OnChange(CampoAlterado.Nome);
            }
        }

        public int? IdCsrtNFeHomologacao
        {
            get => idCsrtNFeHomologacao;
            set
            {
                // The nullable ints compare as boxed values: null to null or 5 to 5 returns early,
                // while 5 to null notifies.
                if (Equals(idCsrtNFeHomologacao, value)) return;
                idCsrtNFeHomologacao = value;
                OnChange(CampoAlterado.IdCsrtNFeHomologacao);
            }
        }

        public int? IdCsrtNFeProducao
        {
            get => idCsrtNFeProducao;
            set
            {
                if (Equals(idCsrtNFeProducao, value)) return;
                idCsrtNFeProducao = value;
                OnChange(CampoAlterado.IdCsrtNFeProducao);
            }
        }

        public string CsrtNFeHomologacao
        {
            get => csrtNFeHomologacao;
            set
            {
                if (Equals(csrtNFeHomologacao, value)) return;
                csrtNFeHomologacao = value;
                OnChange(CampoAlterado.CsrtNFeHomologacao);
            }
        }

        public string CsrtNFeProducao
        {
            get => csrtNFeProducao;
            set
            {
                // The field is written before OnChange, so anything reading CsrtNFeProducao during
                // that call sees the new value.
                if (Equals(csrtNFeProducao, value)) return;
                csrtNFeProducao = value;
                OnChange(CampoAlterado.CsrtNFeProducao);
            }
        }
    }
}
