// Stand-in for the Tenjin SDK (Tenjin, BaseTenjin): one instance per API key; its calls are written to the log.
using System.Collections.Generic;
using UnityEngine;

public static class Tenjin
{
    private static readonly Dictionary<string, BaseTenjin> Instances = new Dictionary<string, BaseTenjin>();

    public static BaseTenjin getInstance(string apiKey)
    {
        if (!Instances.TryGetValue(apiKey ?? "", out var instance))
            Instances[apiKey ?? ""] = instance = new BaseTenjin();
        return instance;
    }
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
