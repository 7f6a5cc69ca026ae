// Plain stand-in for the store's billing service: no store is had here, so every purchase answers
// unpaid. Only the tests may set Paid (the field is internal, open to Game.Tests alone).
public static class Billing
{
    /// <summary>Whether purchases are paid: never here, unless a test sets it.</summary>
    internal static bool Paid;

    /// <summary>Buys the product of an order; answers at once whether it was paid, and a receipt if so.</summary>
    public static void Purchase(string orderID, string productID, uint price, System.Action<bool, string> onResult)
    {
        onResult(Paid, Paid ? "receipt-" + orderID : string.Empty);
    }
}
