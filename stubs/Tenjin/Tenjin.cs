// Stand-in for the Tenjin SDK (Tenjin, BaseTenjin): its calls are written to the log.
using UnityEngine;

public static class Tenjin
{
    public static BaseTenjin getInstance(string apiKey) => new BaseTenjin();
}

public class BaseTenjin
{
    public void Connect() => Debug.Log("Tenjin.Connect");

    public void OptIn() => Debug.Log("Tenjin.OptIn");

    public void OptOut() => Debug.Log("Tenjin.OptOut");

    public void Transaction(string productId, string currencyCode, int quantity, double unitPrice,
        string transactionId, string receipt, string signature) =>
        Debug.Log("Tenjin.Transaction " + productId + " " + quantity + " x " + unitPrice + " " + currencyCode);
}
