/*
 * Sells five consumable diamond packs through Unity IAP and credits the buyer once the store
 * confirms a purchase. Awake publishes the component as the static Instance. Start registers the
 * five product ids and begins asynchronous initialization, and OnInitialized stores the controller
 * and extension provider that every later purchase needs. UI code calls a Buy method, which passes
 * through BuyProductID to InitiatePurchase. The store then calls back ProcessPurchase on success
 * or OnPurchaseFailed on failure.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Implementing IStoreListener is what lets Unity IAP deliver the initialization and purchase
/// callbacks to this component.
/// </summary>
public class IAPManager : MonoBehaviour, IStoreListener {
    /// <summary>
    /// Null until OnInitialized runs; IsInitialized and BuyProductID treat a null controller as not
    /// ready.
    /// </summary>
    private IStoreController m_StoreController;
    private IExtensionProvider m_StoreExtensionProvider;

    /// <summary>
    /// Product ids registered with the builder and matched in ProcessPurchase; a purchase whose id
    /// matches none of these five is only logged.
    /// </summary>
    public static string PRODUCT_20_DIAMANTES = "diamante20";
    public static string PRODUCT_100_DIAMANTES = "diamante100";
    public static string PRODUCT_400_DIAMANTES = "diamante400";
    public static string PRODUCT_600_DIAMANTES = "diamante600";
    public static string PRODUCT_800_DIAMANTES = "diamante800";

    /// <summary>
    /// Set in Awake, so if several IAPManager components wake, the last to run Awake is the one
    /// kept; loja reaches purchases through this property.
    /// </summary>
    public static IAPManager Instance { set; get; }
    private void Awake ()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start () {
        // Avoids a second initialization when a controller is already held; InitializePurchasing
        // repeats the check through IsInitialized.
        if(m_StoreController == null)
        {
            InitializePurchasing();
        }
	}

    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }

        // The standard module selects the store for the platform the game runs on.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(PRODUCT_20_DIAMANTES, ProductType.Consumable);
        builder.AddProduct(PRODUCT_100_DIAMANTES, ProductType.Consumable);
        builder.AddProduct(PRODUCT_400_DIAMANTES, ProductType.Consumable);
        builder.AddProduct(PRODUCT_600_DIAMANTES, ProductType.Consumable);
        builder.AddProduct(PRODUCT_800_DIAMANTES, ProductType.Consumable);

        // Returns at once; the outcome arrives later through OnInitialized or OnInitializeFailed,
        // and Buy calls made before then log the not-initialized message.
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// Both references are needed, and OnInitialized is the only place that sets them, always
    /// together.
    /// </summary>
    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    public void Buy20Diamante()
    {
        BuyProductID(PRODUCT_20_DIAMANTES);
    }
    public void Buy100Diamante()
    {
        BuyProductID(PRODUCT_100_DIAMANTES);
    }
    public void Buy400Diamante()
    {
        BuyProductID(PRODUCT_400_DIAMANTES);
    }
    public void Buy600Diamante()
    {
        BuyProductID(PRODUCT_600_DIAMANTES);
    }
    public void Buy800Diamante()
    {
        BuyProductID(PRODUCT_800_DIAMANTES);
    }

    /// <summary>
    /// Example: Buy100Diamante passes "diamante100"; once initialized, the product is looked up and
    /// InitiatePurchase is started, and the diamonds are granted later in ProcessPurchase, not
    /// here.
    /// </summary>
    void BuyProductID(string productId)
    {
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);
            // WithID gives null for an id that was never registered; availableToPurchase is false
            // when the store does not offer the product.
            if(product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    /// <summary>
    /// From here on IsInitialized returns true and purchases can start.
    /// </summary>
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");

        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// Ids are matched exactly and case-sensitively (Ordinal). Example: a confirmed "diamante400"
    /// calls comprar400Diamantes and adds 59.99 through aumentarCredito. Needs diamantes and vip
    /// components on this same GameObject.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_20_DIAMANTES, StringComparison.Ordinal))
        {
            Debug.Log("Você acabou de adquirir 20 diamantes!");
            GetComponent<diamantes>().comprar20Diamantes();
            GetComponent<vip>().aumentarCredito(4.99f);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_100_DIAMANTES, StringComparison.Ordinal))
        {
            Debug.Log("Você acabou de adquirir 100 diamantes!");
            GetComponent<diamantes>().comprar100Diamantes();
            GetComponent<vip>().aumentarCredito(19.99f);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_400_DIAMANTES, StringComparison.Ordinal))
        {
            Debug.Log("Você acabou de adquirir 400 diamantes!");
            GetComponent<diamantes>().comprar400Diamantes();
            GetComponent<vip>().aumentarCredito(59.99f);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_600_DIAMANTES, StringComparison.Ordinal))
        {
            Debug.Log("Você acabou de adquirir 600 diamantes!");
            GetComponent<diamantes>().comprar600Diamantes();
            GetComponent<vip>().aumentarCredito(79.99f);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_800_DIAMANTES, StringComparison.Ordinal))
        {
            Debug.Log("Você acabou de adquirir 800 diamantes!");
            GetComponent<diamantes>().comprar800Diamantes();
            GetComponent<vip>().aumentarCredito(99.99f);
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Complete is returned on every path, including unrecognized ids, which tells Unity IAP
        // the transaction is finished and should not be delivered again.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // Logs the store-specific id, which can differ from the generic id used in
        // ProcessPurchase.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
