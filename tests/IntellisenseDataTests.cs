/*
 * Checks that assigning SelectedItem on IntellisenseData updates the remembered table or column,
 * depending on the word set beforehand, and leaves both unchanged in the other cases.
 */
using AutocompleteMenuNS;
using Xunit;

public class IntellisenseDataTests
{
    [Fact]
    public void ChoosingATableRemembersItAndClearsTheColumn()
    {
        // The column starts non-empty so the test can show that choosing a table resets it.
        var data = new IntellisenseData { UltimoCampoSeleccionado = "id", word = "tablas" };
        data.SelectedItem = "clientes";
        Assert.Equal("clientes", data.UltimaTablaSeleccionada);
        Assert.Equal("", data.UltimoCampoSeleccionado);
    }

    [Fact]
    public void ChoosingAColumnRemembersItAndKeepsTheTable()
    {
        var data = new IntellisenseData { UltimaTablaSeleccionada = "clientes", word = "camposUltimaTable" };
        data.SelectedItem = "nombre";
        Assert.Equal("nombre", data.UltimoCampoSeleccionado);
        Assert.Equal("clientes", data.UltimaTablaSeleccionada);
    }

    [Theory]
    [InlineData("tablas", "select nombre from")]
    [InlineData("otra", "pedidos")]
    public void ChoiceIsKeptWithoutChangingTheRememberedNames(string word, string value)
    {
        // Both names start set, so any change made by the assignment would show; the "tablas" row
        // still expects the table to stay "clientes".
        var data = new IntellisenseData { UltimaTablaSeleccionada = "clientes", UltimoCampoSeleccionado = "id", word = word };
        data.SelectedItem = value;
        Assert.Equal(value, data.SelectedItem);
        Assert.Equal("clientes", data.UltimaTablaSeleccionada);
        Assert.Equal("id", data.UltimoCampoSeleccionado);
    }
}
