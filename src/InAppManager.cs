/*
 * Wraps an in-app billing client in a lazily created singleton that survives scene loads. Awake
 * subscribes to the client's connection and purchase-finished events. Init connects the client
 * once per app run, and Purchase forwards a product id to it. A successful finished purchase calls
 * InitScript's PurchaseSucceded, while failures and connection results are only logged. Start also
 * subscribes PurchaseScucess to this object's own OnPurchasesComplete event.
 */
using System;
using UnityEngine;

public class InAppManager : MonoBehaviour
{
    private static InAppManager instance;

    /// <summary>
    /// Starts with an empty handler, so invoking the event never needs a null check.
    /// </summary>
    public event Action<UM_PurchaseResult> OnPurchasesComplete = (UM_PurchaseResult a) => { };

    private Action OnPurchaseSuccsess = () => { };


    /// <summary>
    /// Static, so the connect guard in Init holds across instances for the whole app run.
    /// </summary>
    public static bool Isinit;
    public String[] InappPrdoducts = { "Gems 10", "Gems 50" , "Gems 100", "Gems 150"};

    public static InAppManager Instance
    {

          get
            {
                        // The first access creates a GameObject that hosts the component and keeps
                        // it across scene loads. AddComponent runs Awake before it returns, so the
                        // client subscriptions exist before any caller reaches Init.
                        if (instance == null)
                        {
                            GameObject obj = new GameObject("InAppManager");
                            instance = obj.AddComponent<InAppManager>();
                            DontDestroyOnLoad(obj);
                        }
                        return instance;
            }
     }

    private static Action<UM_PurchaseResult> purchaseResultHandler;
    private static Action purchaseSuccessHandler;

    private void Awake()
    {
        // Subscribing before Init connects ensures that the connection and purchase results reach
        // this object.
        UM_InAppPurchaseManager.Client.OnPurchaseFinished += OnPurchaseFlowFinishedAction;
        UM_InAppPurchaseManager.Client.OnServiceConnected += OnConnectFinished;
    }

    public void Init()
    {
        // Only the first call connects; later calls return at once, even if that first connection
        // failed.
        if (Isinit)
        {
            return;
        }
        Isinit = true;
	UM_InAppPurchaseManager.Client.Connect();
        Debug.Log("Init From APP Purchse");
    }


    public void Purchase(string productid)
    {
	Debug.Log(productid);
	// The outcome arrives later through OnPurchaseFinished and is handled by
	// OnPurchaseFlowFinishedAction.
	UM_InAppPurchaseManager.instance.Purchase(productid);
    }
	void Update(){
	}

    private void OnConnectFinished(UM_BillingConnectionResult result) {
        if (result.isSuccess) {
            Debug.Log("Billing init Success");
        }
        else {
            Debug.Log("Billing init Failed");
        }
    }

    private void OnPurchaseFlowFinishedAction(UM_PurchaseResult result) {
        if (result.isSuccess) {
            Debug.Log(" purchase Success and Added");
            InitScript.Instance.PurchaseSucceded();
        }
        else {
            Debug.Log(" purchase Failed" + result.Google_PurchaseInfo + "Response Code:- " + result.ResponceCode);
        }
    }

    private void OnBillingConnectFinishedAction(UM_BillingConnectionResult result) {
        if (result.isSuccess) {
            Debug.Log("Connected");
        }
        else {
            Debug.Log("Failed to connect");
        }

    }
    // Use this for initialization
    void Start()
        {

            // PurchaseScucess runs whenever OnPurchasesComplete is raised.
            Instance.OnPurchasesComplete += PurchaseScucess;

            foreach (string product in InappPrdoducts)
            {
                   Debug.Log("Item   " + product);
            }

    }

    /// <summary>
    /// Same success path as OnPurchaseFlowFinishedAction, but fed by the OnPurchasesComplete event.
    /// </summary>
    public void PurchaseScucess(UM_PurchaseResult productid)
    {
                if (productid.isSuccess)
                {
                    Debug.Log("Inapp Scucess And Added");
                    InitScript.Instance.PurchaseSucceded();
                }
                else
                {
                    Debug.Log("Inapp Failed While Purchase");
                }

    }

}
