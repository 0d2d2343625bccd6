using System;

namespace Domain.Financeiro
{
    /// <summary>
    /// Base of the business objects: reports each change of a field to the handlers of Changed.
    /// </summary>
    public abstract class BasicBO
    {
        public event Action<BasicBO, CampoAlterado> Changed;

        protected void OnChange(CampoAlterado campo)
        {
            Changed?.Invoke(this, campo);
        }
    }
}
