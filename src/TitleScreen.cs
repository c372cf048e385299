/*
 * Runs a title menu built with UI Toolkit. Start caps the frame rate, wires named buttons in the
 * title document to click handlers, hides the help, about and EULA documents, and wires each one's
 * close button. Each click handler checks the event phase and then forwards to a public method.
 * That method shows or hides a document root, loads a scene by name, or quits the application.
 * Buttons are looked up by name, so an element that is renamed or removed is simply left unwired.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

public class TitleScreen : MonoBehaviour
{
	[SerializeField]
	public GameObject helpPanelObj;
	/// <summary>
	/// Each UIDocument is optional: a null reference skips its wiring in Start and turns its open
	/// and close methods into no-ops.
	/// </summary>
	[SerializeField]
	public UIDocument titleUIDoc;
	[SerializeField]
	public UIDocument helpUIDoc;
	[SerializeField]
	public UIDocument aboutUIDoc;
	[SerializeField]
	public UIDocument eulaUIDoc;

	/// <summary>
	/// Applied once in Start through Application.targetFrameRate, asking for at most 100 frames per
	/// second.
	/// </summary>
	const int targetFrameRate = 100;

	// Use this for initialization
	void Start ()
	{
		Application.targetFrameRate = targetFrameRate;

		if (titleUIDoc != null)
        {
			VisualElement root = titleUIDoc.rootVisualElement;

			// Q returns the first element with this name, and the as-cast gives null if it is
			// missing or not a Button, so ?. skips registration without error.
			Button buttonX = root.Q("ButtonHelp") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIOpenHelpClicked);

			buttonX = root.Q("ButtonMcDowell") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIMcDowellClicked);

			buttonX = root.Q("ButtonPiedmont") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIPiedmontClicked);

			buttonX = root.Q("ButtonCoolSpring") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUICoolSpringClicked);

			// Button names and scene names do not match one to one: this button ends up loading
			// "Kernstown2" through On2ndWinchester_June_13_1863.
			buttonX = root.Q("Button2ndWinchester_June_13_1863") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUI2ndWinchester_June_13_1863Clicked);

			buttonX = root.Q("Button2ndWinchester_June_14_1863") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUI2ndWinchester_June_14_1863Clicked);

			buttonX = root.Q("Button2ndWinchester_EarlysAttack") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUI2ndWinchester_EarlysAttackClicked); 

			buttonX = root.Q("Button2ndWinchester_June_15_1863") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUI2ndWinchester_June_15_1863Clicked);

			buttonX = root.Q("ButtonExit") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIExitClicked);

			buttonX = root.Q("ButtonAbout") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIOpenAboutClicked);

			buttonX = root.Q("ButtonEULA") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUIOpenEULAClicked);
		}	

		if (helpUIDoc != null)
        {
			VisualElement root = helpUIDoc.rootVisualElement;
			// Overlays start hidden so only the title menu shows. With visible false the element
			// still takes layout space but is not drawn.
			root.visible = false;

			// Every overlay uses the same element name "ButtonClose", so each one is looked up
			// within its own document root.
			Button buttonX = root.Q("ButtonClose") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUICloseHelpPanelClicked);
		}

		if (aboutUIDoc != null)
		{
			VisualElement root = aboutUIDoc.rootVisualElement;
			root.visible = false;

			Button buttonX = root.Q("ButtonClose") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUICloseAboutClicked);
		}

		if (eulaUIDoc != null)
		{
			VisualElement root = eulaUIDoc.rootVisualElement;
			root.visible = false;

			Button buttonX = root.Q("ButtonClose") as Button;
			buttonX?.RegisterCallback<ClickEvent>(OnUICloseEULAClicked);
		}
	}

	// Update is called once per frame
	void Update ()
	{
	}

	public void OnOpenHelp()
	{
		if (helpUIDoc != null)
			helpUIDoc.rootVisualElement.visible = true;
	}

	public void OnCloseHelp()
	{
		if (helpUIDoc != null)
			helpUIDoc.rootVisualElement.visible = false;
	}

	public void OnExit()
	{
		// Application.Quit has no effect while playing inside the Unity editor.
		Application.Quit();
	}

	public void OnMcDowell()
	{
		// Loading in single mode replaces the title scene, and the named scene must be included in
		// the build settings.
		SceneManager.LoadScene("McDowell");
	}

	public void On2ndWinchester_EarlysAttack()
	{
		SceneManager.LoadScene("Winchester2West");
	}

	public void OnPiedmont()
	{
		SceneManager.LoadScene("Piedmont");
	}


	public void OnCoolSpring()
	{
		SceneManager.LoadScene("CoolSpring");
	}

	public void On2ndWinchester_June_13_1863()
	{
		SceneManager.LoadScene("Kernstown2");
	}

	public void On2ndWinchester_June_14_1863()
	{
		SceneManager.LoadScene("Winchester2");
	}

	public void On2ndWinchester_June_15_1863()
	{
		SceneManager.LoadScene("StephensonsDepot");
	}

	public void OnOpenAbout()
	{
		if (aboutUIDoc != null)
			aboutUIDoc.rootVisualElement.visible = true;
	}

	public void OnCloseAbout()
	{
		if (aboutUIDoc != null)
			aboutUIDoc.rootVisualElement.visible = false;
	}

	public void OnOpenEULA()
	{
		if (eulaUIDoc != null)
			eulaUIDoc.rootVisualElement.visible = true;
	}

	public void OnCloseEULA()
	{
		if (eulaUIDoc != null)
			eulaUIDoc.rootVisualElement.visible = false;
	}



	public void OnUIOpenHelpClicked (ClickEvent evt)
    {
		// The callback is on the button itself, so it also receives clicks that bubble up from the
		// button's child elements. This check acts only when the button itself is the target.
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnOpenHelp();
	}

	public void OnUIMcDowellClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnMcDowell();
	}

	public void OnUI2ndWinchester_EarlysAttackClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			On2ndWinchester_EarlysAttack();
	}

	public void OnUIPiedmontClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnPiedmont();
	}

	public void OnUICoolSpringClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnCoolSpring();
	}

	public void OnUI2ndWinchester_June_13_1863Clicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			On2ndWinchester_June_13_1863();
	}

	public void OnUI2ndWinchester_June_14_1863Clicked (ClickEvent evt)
    {
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			On2ndWinchester_June_14_1863();
	}

	public void OnUI2ndWinchester_June_15_1863Clicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			On2ndWinchester_June_15_1863();
	}

	public void OnUIExitClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnExit();
	}


	/// <summary>
	/// Closing only hides the overlay; the title document's buttons stay registered throughout.
	/// </summary>
	public void OnUICloseHelpPanelClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnCloseHelp();
	}

	public void OnUIOpenAboutClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnOpenAbout();
	}

	public void OnUICloseAboutClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnCloseAbout();
	}

	/// <summary>
	/// Like the other handlers, this does nothing if its UIDocument field was left unassigned.
	/// </summary>
	public void OnUIOpenEULAClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnOpenEULA();
	}

	public void OnUICloseEULAClicked(ClickEvent evt)
	{
		if (evt.propagationPhase == PropagationPhase.AtTarget)
			OnCloseEULA();
	}

} // class TitleScreen
