namespace Domain.Financeiro
{
    /// <summary>
    /// The field of a business object that a change report names.
    /// </summary>
    public enum CampoAlterado
    {
        Sigla,
        Nome,
        IdCsrtNFeHomologacao,
        IdCsrtNFeProducao,
        CsrtNFeHomologacao,
        CsrtNFeProducao
    }
}
