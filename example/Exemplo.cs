#:project ../src/Domain.Financeiro.csproj
#:property Nullable=disable
// Applies each argument Campo=valor to a federative unit and prints each change it reports.
using Domain.Financeiro;

var uf = new UnidadeDaFederacaoBO();
uf.Changed += (bo, campo) =>
    Console.WriteLine($"{campo} = {typeof(UnidadeDaFederacaoBO).GetProperty(campo.ToString()).GetValue(bo)}".TrimEnd());

foreach (var argumento in args)
{
    var partes = argumento.Split('=', 2);
    var propriedade = typeof(UnidadeDaFederacaoBO).GetProperty(partes[0]);
    object valor = partes[1] == "" ? null
        : propriedade.PropertyType == typeof(int?) ? int.Parse(partes[1]) : partes[1];
    propriedade.SetValue(uf, valor);
}
