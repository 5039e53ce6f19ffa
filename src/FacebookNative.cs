using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Facebook;

/// <summary>
/// Static wrapper around the Facebook SDK; all state lives in static fields and one persistent
/// GameObject made by Init.
/// </summary>
public class FacebookNative : MonoBehaviour
{
    public delegate void EventFacebookNative();
    private static EventFacebookNative onEventActivate = null;
    private static EventFacebookNative onEventConnected = null;
    private static EventFacebookNative onEventConnectionChange = null;
    private static EventFacebookNative onEventRequestedScore = null;

    /// <summary>
    /// ct is never assigned or read in this class.
    /// </summary>
    private static FacebookDelegate ct;
   
    public static FacebookConnectionState mConnection = FacebookConnectionState.Disconnected;

    public static string mScope = string.Empty;
    public static List<string> mPermissions = new List<string>();

    public static List<FacebookProfile> mFriends = new List<FacebookProfile>();
    public static List<FacebookScore> mScores = new List<FacebookScore>();

    public static FacebookProfile mPlayer = new FacebookProfile();
    public static FacebookScore mPlayerScore = null;
    public static Texture mPlayerPicture = null;
    public static Dictionary<string, Texture2D> mPictures = new Dictionary<string, Texture2D>();

    //Evita que o script seja destruido quando trocar de cena
    void Awake()
    {
        // Keeps the SDK callbacks' host alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    //Quando o objeto é criado
    void Start()
    {
        FacebookNative.SetConnection(FacebookConnectionState.Disconnected);

        // Fires after the initial Disconnected state is set, so the handler sees a known state.
        if (onEventActivate != null)
            onEventActivate();
    }

    //Cria o script
    public static void Init()
    {
        GameObject obj = new GameObject("FacebookNative");
        obj.AddComponent<FacebookNative>();
    }

    /// <summary>
    /// Each setter replaces the previous handler rather than adding to it; only one listener per
    /// event.
    /// </summary>
    public static void SetEventActivate(EventFacebookNative evt)
    {
        onEventActivate = evt;
    }

    public static void SetEventConnected(EventFacebookNative evt)
    {
        onEventConnected = evt;
    }

    public static void SetEventConnectionChange(EventFacebookNative evt)
    {
        onEventConnectionChange = evt;
    }

    public static void SetEventRequestedScore(EventFacebookNative evt)
    {
        onEventRequestedScore = evt;
    }

    //Atualiza as informações de conexão Facebook
    static void SetConnection(FacebookConnectionState connection)
    {
        mConnection = connection;

        if (onEventConnectionChange != null)
            onEventConnectionChange();
    }

    //Faz a conexão com o Facebook
    public static void Connect()
    {
        //Se já está inicializado, loga. Senão inicializa
        if (FB.IsInitialized)
            FacebookNative.OnInitComplete();
        else
            FB.Init(new InitDelegate(FacebookNative.OnInitComplete), new HideUnityDelegate(FacebookNative.OnHideUnity), null);
    }

    //Sai da conta do Facebook
    public static void Disconnect()
    {
        FB.Logout();

        FacebookNative.SetConnection(FacebookConnectionState.Disconnected);
    }

    //Checa se está conectado
    public static bool IsConnected()
    {
        return (mConnection == FacebookConnectionState.Connected);
    }

    private static void OnInitComplete()
    {
        //Se já está logado, continua. Senão tenta fazer o login
        if (FB.IsLoggedIn)
            FacebookNative.IsLogged();
        else
            Login();
    }

    /// <summary>
    /// Pauses the game while the SDK hides Unity for its dialogs and resumes it when Unity is shown
    /// again.
    /// </summary>
    private static void OnHideUnity(bool state)
    {
        if (state)
        {
            Time.timeScale = 0;
        }
        else
        {
            Time.timeScale = 1;
        }
    }

    //Necessário fazer o login se o usuário não estiver logado
    public static void Login()
    {
        FacebookNative.SetConnection(FacebookConnectionState.Connecting);

        // mScope is empty unless a caller sets it first, so login then asks only for default
        // permissions.
        FB.Login(mScope, new FacebookDelegate(LoginCallback));
    }

    //Faz o login no Facebook
    static void LoginCallback(FBResult result)
    {
        if (FB.IsLoggedIn)
        {
            IsLogged();
        }
        else
        {
            FacebookNative.SetConnection(FacebookConnectionState.Disconnected);
        }
    }

    //Se já está logado, simplesmente atualiza o status
    static void IsLogged()
    {
        FacebookNative.SetConnection(FacebookConnectionState.Connected);

        if (onEventConnected != null)
            onEventConnected();
    }

    //Faz o request do usuário atual
    public static void RequestPlayer()
    {
        //Se não está conectado cancela
        if (!IsConnected())
            return;

        FB.API("/me?fields=id,first_name,last_name", HttpMethod.GET, new FacebookDelegate(RequestPlayerCallback));
    }

    //Resultado do request
    static void RequestPlayerCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            //Lê as informações do usuário
            Dictionary<string, object> data;
            // Assumes the body is a JSON object; a non-object body makes data null and the
            // TryGetValue below throws.
            data = Facebook.MiniJSON.Json.Deserialize(result.Text) as Dictionary<string, object>;

            object obj = null;

            if (data.TryGetValue("id", out obj))
            {
                mPlayer.mId = (string)obj;
            }

            if (data.TryGetValue("first_name", out obj))
            {
                mPlayer.mFirstName = (string)obj;
            }

            if (data.TryGetValue("last_name", out obj))
            {
                mPlayer.mLastName = (string)obj;
            }

            Debug.Log("Facebook requested player: " + mPlayer.mFirstName + "|" + mPlayer.mLastName);
        }
        else
        {
            Debug.Log("Facebook requested player error: " + result.Error);
        }
    }

    //Faz o request da lista de amigos usando o app
    public static void RequestFriends()
    {
        //Se não está conectado cancela
        if (!IsConnected())
            return;

        // The answer replaces the friends list, so asking again doesn't duplicate it.
        FB.API("/me?fields=friends.limit(100).fields(id,first_name,last_name)", HttpMethod.GET, new FacebookDelegate(RequestFriendsCallback));
    }

    //Resultado da lista de amigos
    static void RequestFriendsCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            //Lê as informações da lista
            Dictionary<string, object> data;
            data = Facebook.MiniJSON.Json.Deserialize(result.Text) as Dictionary<string, object>;

            mFriends.Clear();

            List<object> friends = new List<object>();

            Dictionary<string, object> item = null;

            object obj = null;

            // Expects {"friends":{"data":[...]}}; if "friends" is absent the list stays empty and
            // nothing is added.
            if (data.TryGetValue("friends", out obj))
                friends = (List<object>)((Dictionary<string, object>)obj)["data"];

            foreach (object friend in friends)
            {
                item = (Dictionary<string, object>)friend;

                //Cria a informação da lista de amigos
                FacebookProfile profile = new FacebookProfile();

                //Informações de amigo
                if (item.TryGetValue("id", out obj))
                {
                    profile.mId = (string)obj;
                }

                if (item.TryGetValue("first_name", out obj))
                {
                    profile.mFirstName = (string)obj;
                }

                if (item.TryGetValue("last_name", out obj))
                {
                    profile.mLastName = (string)obj;
                }

                //Adiciona o jogador a lista de amigos
                mFriends.Add(profile);
            }

            Debug.Log("Facebook requested friends: " + mFriends.Count);
        }
        else
        {
            Debug.Log("Facebook requested friends error: " + result.Error);
        }
    }

    //Faz o request da lista de pontuações
    public static void RequestScores()
    {
        //Se não está conectado cancela
        if (!IsConnected())
            return;

        //Faz o request da lista de pontuações
        FB.API("/app/scores?fields=score,user.limit(20)", HttpMethod.GET, new FacebookDelegate(RequestScoresCallback));
    }

    //Resultado da lista de pontuações
    static void RequestScoresCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            //Limpa a lista de scores
            mScores.Clear();

            //Lê as informações da lista
            Dictionary<string, object> data;
            data = Facebook.MiniJSON.Json.Deserialize(result.Text) as Dictionary<string, object>;

            //Cada dado encontrado irá conter informação da lista de pontuação
            List<object> infos = new List<object>();

            Dictionary<string, object> item = null;
            Dictionary<string, object> user = null;

            object obj = null;

            if (data.TryGetValue("data", out obj))
                infos = (List<object>)obj;

            foreach (object info in infos)
            {
                item = (Dictionary<string, object>)info;

                //Se não há informação do usuário, descarta o score
                if (item.TryGetValue("user", out obj))
                    user = (Dictionary<string, object>)obj;
                else
                    continue;

                //Cria a informação da pontuação
                FacebookScore score = new FacebookScore();

                //Lê as informações do jogador
                if (user.TryGetValue("id", out obj))
                {
                    score.mId = (string)obj;
                }

                if (user.TryGetValue("name", out obj))
                {
                    score.mName = (string)obj;
                }

                //Lê a informação de pontuação do jogador
                if (item.TryGetValue("score", out obj))
                {
                    // Convert.ToInt32 accepts the long or double that MiniJSON yields for numbers;
                    // values beyond int range throw OverflowException.
                    score.mCount = System.Convert.ToInt32(obj);
                }

                //Adiciona a pontuação a lista de scores
                mScores.Add(score);

                //Atualiza a informação do jogador atual
                if (score.mId == FB.UserId)
                    mPlayerScore = score;

                //Faz o download da imagem de cada score
                RequestPicture(score.mId);
            }

            //Ordena todos os score da maior para menor
            SortScore();

            if (onEventRequestedScore != null)
                onEventRequestedScore();

            Debug.Log("Facebook requested scores: " + mScores.Count);
        }
        else
        {
            Debug.Log("Facebook requested scores error: " + result.Error);
        }
    }

    public static void SortScore()
    {
        // Descending by mCount; for example 300, 120, 45. Ties keep no guaranteed order because
        // List.Sort is unstable.
        mScores.Sort(new FacebookScoreSort());
    }

    //Faz o request das permissões do usuário
    public static void RequestPermissions()
    {
        FB.API("/me/permissions", HttpMethod.GET, new FacebookDelegate(RequestPermissionsCallback));
    }

    //Resultado da permissões
    static void RequestPermissionsCallback(FBResult result)
    {
        if (string.IsNullOrEmpty(result.Error))
        {
            //Limpa a lista de permissões
            mPermissions.Clear();

            //Lê as informações da lista
            Dictionary<string, object> data;
            data = Facebook.MiniJSON.Json.Deserialize(result.Text) as Dictionary<string, object>;

            //Cada dado encontrado irá conter informação da lista de permissões
            List<object> infos = new List<object>();

            Dictionary<string, object> item = null;

            object obj = null;

            if (data.TryGetValue("data", out obj))
                infos = (List<object>)obj;

            foreach (object info in infos)
            {
                item = (Dictionary<string, object>)info;

                //Lê a informação das permissões
                if (item.TryGetValue("permission", out obj))
                {
                    mPermissions.Add((string)obj);
                }
            }

            Debug.Log("Facebook requested permissions: " + mPermissions.Count);
        }
        else
        {
            Debug.Log("Facebook requested permissions error: " + result.Error);
        }
    }

    //Faz o request da imagem de um determinado id de usuário
    public static void RequestPicture(string facebookId)
    {
        // Skips ids already downloaded; a second request started before the first returns is
        // guarded by the check inside the callback.
        if (mPictures.ContainsKey(facebookId))
            return;

        // Example: id 42 gives "/42/picture?width=64&height=64".
        string url = string.Format("/{0}/picture?width={1}&height={2}", facebookId, 64, 64);

        FB.API(url, HttpMethod.GET, delegate(FBResult result)
        {
            if (string.IsNullOrEmpty(result.Error))
            {
                if (result.Texture != null && !mPictures.ContainsKey(facebookId))
                    mPictures.Add(facebookId, result.Texture);
            }
            else
            {
                Debug.Log("Facebook requested picture error: " + result.Error);
            }
        });
    }

    //Faz o request da imagem do player atual
    public static void RequestPlayerPicture()
    {
        string url = string.Format("/{0}/picture?width={1}&height={2}", FB.UserId, 64, 64);

        FB.API(url, HttpMethod.GET, delegate(FBResult result)
        {
            if (string.IsNullOrEmpty(result.Error))
            {
                if (result.Texture != null)
                    mPlayerPicture = result.Texture;
            }
            else
            {
                Debug.Log("Facebook requested player picture error: " + result.Error);
            }
        });
    }

    //Faz o submit da pontuação do jogador
    public static void SubmitScore(int count)
    {
        //Se não está conectado cancela
        if (!IsConnected())
            return;

        // Updates the cached board entry before the server confirms, so the local score shows the
        // new value even if the POST fails; the list is not re-sorted here.
        if (mPlayerScore != null)
            mPlayerScore.mCount = count;

        //Cria os dados que serão transferidos
        Dictionary<string, string> data = new Dictionary<string, string>();

        //Adiciona o score como parâmetro
        data["score"] = count.ToString();

        //Faz o submit
        FB.API("/me/scores", HttpMethod.POST, delegate(FBResult result)
        {
            if (string.IsNullOrEmpty(result.Error))
            {
                Debug.Log("Facebook submited score: " + count);
            }
            else
            {
                Debug.Log("Facebook submited score error: " + result.Error);
            }
        }, data);
    }

    //Convida amigos
    public static void InviteFriends(string title, string message)
    {
        // Zero max recipients and null filters leave recipient choice to the SDK dialog.
        FB.AppRequest(message, null, null, null, 0, string.Empty, title, new FacebookDelegate(InviteCallback));
    }

    //Resultado do convite
    static void InviteCallback(FBResult result)
    {
        if (!string.IsNullOrEmpty(result.Error))
        {
            Debug.Log("Facebook invited friends error: " + result.Error);
        }
    }
}

//Informação de jogador
public class FacebookProfile
{
    public string mId = string.Empty;

    public string mFirstName = string.Empty;
    public string mLastName = string.Empty;
}

//Dados de pontuação
public class FacebookScore
{
    public int mCount = 0;

    public string mId = string.Empty;
    public string mName = string.Empty;
}

public class FacebookScoreSort : IComparer<FacebookScore>
{
    public int Compare(FacebookScore s1, FacebookScore s2)
    {
        // Reversed operands give descending order; neither argument may be null.
        return s2.mCount.CompareTo(s1.mCount);
    }
}
