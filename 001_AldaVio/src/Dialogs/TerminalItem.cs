namespace AldaVio.Dialogs
{
  public class TerminalItem
  {
    private string terminalNameAndPath;

    public TerminalItem(string terminalNameAndPath)
    {
      // Assigns through the property, so the setter runs during construction.
      this.TerminalNameAndPath = terminalNameAndPath;
    }

    public string TerminalNameAndPath
    {
      get { return null; }
      set { }
    }

    public override string ToString()
    {
      return null;
    }
  }
}
