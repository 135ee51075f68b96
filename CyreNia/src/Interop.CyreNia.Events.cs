/*
 * Carries the host's COM events into managed delegates through a connection point. The host calls
 * the 52 parameterless methods of the dispinterface _CyreNiaEvents on a sink object;
 * _CyreNiaEvents_SinkHelper implements that interface and forwards each call to its delegate field
 * of the same name, skipping fields that are null. _CyreNiaEvents_Event pairs an add_ and a
 * remove_ method with each event, and its ComEventInterfaceAttribute names
 * _CyreNiaEvents_EventProvider as the type behind them. The provider holds a connection point and
 * a list of advised helpers, and its Finalize unadvises every listed helper by its cookie before
 * releasing the connection point. Warning 1591 (public members without XML docs) and warning 465
 * (a method named Finalize, which the provider declares) are turned off, and the assembly named
 * Tests may use the internal helper and provider.
 */
#pragma warning disable 1591, 465

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace CyreNia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The host's events: the outgoing dispinterface, one delegate per event (no event arguments are
    // raised or read here), the event interface that _CyreNiaEvents_EventProvider implements with
    // its add_/remove_ methods, and the sink helper that it advises for each subscription.

    /// <summary>
    /// Outgoing dispinterface _CyreNiaEvents; its IID is the one the provider's Init looks up.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("62E72980-CD37-11D1-9D47-00A0C9251384")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((short)(4096)))]
    public interface _CyreNiaEvents
    {
        /// <summary>
        /// With ComImport, InternalCall means the runtime supplies the body: a call on this
        /// interface against a COM object goes through IDispatch, because the interface is declared
        /// InterfaceIsIDispatch. Events travel the other way, though: the host calls these members
        /// on the advised sink, and every one of them takes and returns nothing, so no data about
        /// an event crosses into managed code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProgramExit();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadDialog();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EndDialog();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExecuteMenuItem();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GotOneClick();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ButtonChange();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void HowMove();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void HowInput();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveDialogDefaults();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DialogActivation();

        /// <summary>
        /// LoadComplete, LoadBuilding and LoadStart are declared in this order, but nothing here
        /// ties the order in which the host raises them to the order of declaration; a handler
        /// should not assume one from the other.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadComplete();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadBuilding();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadStart();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveStart();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SaveBuilding();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void HowSnap();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void HowStatusLineRedraw();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProjectClosed();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DDoubleClick();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DSelectionChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DDeleted();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DMove();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DEndMoving();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NewCurrentProject();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DStartMoving();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InputModeChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProjectChange();

        /// <summary>
        /// Like every event here, ChangeNotify passes no argument, so a handler can't tell from the
        /// call alone what changed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ChangeNotify();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Object3DDoubleClicked();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TextureDropped();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DStoryHeightsChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Graphics2DObjectTransform();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RoofDoubleClicked();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UserPanelAdjustSize();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UserPanelPosChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UserPanelRightClicked();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExternalViewsVisibilityChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Object3DInserted();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WorldObject3DDoubleClicked();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WorldObject3DMoved();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WorldObject3DTextureDropped();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WorldObject3DMaterialDropped();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void NewMacroInterface();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ConstructiveElementMoves();

        /// <summary>
        /// ProgressIndicatorStart and ProgressIndicatorStop are separate events with separate
        /// delegates; subscribing to one does not subscribe to the other, and nothing here pairs
        /// them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProgressIndicatorStart();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProgressIndicatorStop();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProgressIndicatorSubTitle();

        /// <summary>
        /// ProgressIndicatorPercent and ProgressIndicatorSubTitle take no value either, so a
        /// handler gets neither a percentage nor a title from the event itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ProgressIndicatorPercent();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void StatusLineChanging();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DialogSubObjectChanged();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GlobalModeChanged();

        /// <summary>
        /// UndoRedoDon is spelled the same way in the delegate type, the sink field, the sink
        /// method and the add_/remove_ pair; the helper implements this member by name, so renaming
        /// one of them without the others stops the code from building.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UndoRedoDon();
    }

    /// <summary>
    /// Each delegate has the same empty signature as its event, which lets the sink helper invoke
    /// it straight from the matching interface method. The types are distinct although their shapes
    /// are equal: a delegate instance of one type can't be stored in another event's field, while a
    /// method group converts to any of them.
    /// </summary>
    public delegate void _CyreNiaEvents_ProgramExitEventHandler();
    public delegate void _CyreNiaEvents_LoadDialogEventHandler();
    public delegate void _CyreNiaEvents_EndDialogEventHandler();
    public delegate void _CyreNiaEvents_ExecuteMenuItemEventHandler();
    public delegate void _CyreNiaEvents_GotOneClickEventHandler();
    public delegate void _CyreNiaEvents_ButtonChangeEventHandler();
    public delegate void _CyreNiaEvents_HowMoveEventHandler();
    public delegate void _CyreNiaEvents_HowInputEventHandler();
    public delegate void _CyreNiaEvents_SaveDialogDefaultsEventHandler();
    public delegate void _CyreNiaEvents_DialogActivationEventHandler();
    public delegate void _CyreNiaEvents_LoadCompleteEventHandler();
    public delegate void _CyreNiaEvents_LoadBuildingEventHandler();
    public delegate void _CyreNiaEvents_LoadStartEventHandler();
    public delegate void _CyreNiaEvents_SaveStartEventHandler();
    public delegate void _CyreNiaEvents_SaveBuildingEventHandler();
    public delegate void _CyreNiaEvents_HowSnapEventHandler();
    public delegate void _CyreNiaEvents_HowStatusLineRedrawEventHandler();
    public delegate void _CyreNiaEvents_ProjectClosedEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DDoubleClickEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DSelectionChangedEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DDeletedEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DMoveEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DEndMovingEventHandler();
    public delegate void _CyreNiaEvents_NewCurrentProjectEventHandler();
    /// <summary>
    /// Graphics2DStartMoving is declared after NewCurrentProject and apart from Graphics2DMove and
    /// Graphics2DEndMoving; the order of these declarations has no effect on how or when the events
    /// fire.
    /// </summary>
    public delegate void _CyreNiaEvents_Graphics2DStartMovingEventHandler();
    public delegate void _CyreNiaEvents_InputModeChangedEventHandler();
    public delegate void _CyreNiaEvents_ProjectChangeEventHandler();
    public delegate void _CyreNiaEvents_ChangeNotifyEventHandler();
    public delegate void _CyreNiaEvents_Object3DDoubleClickedEventHandler();
    public delegate void _CyreNiaEvents_TextureDroppedEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler();
    public delegate void _CyreNiaEvents_Graphics2DObjectTransformEventHandler();
    public delegate void _CyreNiaEvents_RoofDoubleClickedEventHandler();
    public delegate void _CyreNiaEvents_UserPanelAdjustSizeEventHandler();
    public delegate void _CyreNiaEvents_UserPanelPosChangedEventHandler();
    public delegate void _CyreNiaEvents_UserPanelRightClickedEventHandler();
    public delegate void _CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler();
    public delegate void _CyreNiaEvents_Object3DInsertedEventHandler();
    public delegate void _CyreNiaEvents_WorldObject3DDoubleClickedEventHandler();
    public delegate void _CyreNiaEvents_WorldObject3DMovedEventHandler();
    public delegate void _CyreNiaEvents_WorldObject3DTextureDroppedEventHandler();
    public delegate void _CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler();
    public delegate void _CyreNiaEvents_NewMacroInterfaceEventHandler();
    public delegate void _CyreNiaEvents_ConstructiveElementMovesEventHandler();
    public delegate void _CyreNiaEvents_ProgressIndicatorStartEventHandler();
    public delegate void _CyreNiaEvents_ProgressIndicatorStopEventHandler();
    public delegate void _CyreNiaEvents_ProgressIndicatorSubTitleEventHandler();
    public delegate void _CyreNiaEvents_ProgressIndicatorPercentEventHandler();
    public delegate void _CyreNiaEvents_StatusLineChangingEventHandler();
    public delegate void _CyreNiaEvents_DialogSubObjectChangedEventHandler();
    public delegate void _CyreNiaEvents_GlobalModeChangedEventHandler();
    /// <summary>
    /// The last of the 52 delegate types; adding an event means adding a delegate here as well as a
    /// dispinterface member, a sink field, a sink method and an add_/remove_ pair, since each of
    /// those refers to the others by name.
    /// </summary>
    public delegate void _CyreNiaEvents_UndoRedoDonEventHandler();

    /// <summary>
    /// The runtime reads this attribute to find _CyreNiaEvents_EventProvider, the type that
    /// implements the add_ and remove_ methods, and _CyreNiaEvents, the source interface the host
    /// raises. ComVisible(false) keeps this interface out of what COM clients can see, so it is
    /// used only from managed code.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_CyreNiaEvents), typeof(_CyreNiaEvents_EventProvider))]
    [TypeLibTypeAttribute(((short)(16)))]
    [ComVisibleAttribute(false)]
    public interface _CyreNiaEvents_Event
    {
        /// <summary>
        /// Each event has an add_ and a remove_ method taking the same delegate type, which is the
        /// shape of C# event accessors, so a type that derives from this interface can expose each
        /// pair as an event. This interface only declares the pairs; the provider is what
        /// implements them.
        /// </summary>
        void add_ProgramExit(_CyreNiaEvents_ProgramExitEventHandler val);
        /// <summary>
        /// Remove takes the same delegate type as add; which advised helper it matches for a given
        /// delegate is decided by the provider, not by this declaration.
        /// </summary>
        void remove_ProgramExit(_CyreNiaEvents_ProgramExitEventHandler val);
        void add_LoadDialog(_CyreNiaEvents_LoadDialogEventHandler val);
        void remove_LoadDialog(_CyreNiaEvents_LoadDialogEventHandler val);
        void add_EndDialog(_CyreNiaEvents_EndDialogEventHandler val);
        void remove_EndDialog(_CyreNiaEvents_EndDialogEventHandler val);
        void add_ExecuteMenuItem(_CyreNiaEvents_ExecuteMenuItemEventHandler val);
        void remove_ExecuteMenuItem(_CyreNiaEvents_ExecuteMenuItemEventHandler val);
        void add_GotOneClick(_CyreNiaEvents_GotOneClickEventHandler val);
        void remove_GotOneClick(_CyreNiaEvents_GotOneClickEventHandler val);
        void add_ButtonChange(_CyreNiaEvents_ButtonChangeEventHandler val);
        void remove_ButtonChange(_CyreNiaEvents_ButtonChangeEventHandler val);
        void add_HowMove(_CyreNiaEvents_HowMoveEventHandler val);
        void remove_HowMove(_CyreNiaEvents_HowMoveEventHandler val);
        void add_HowInput(_CyreNiaEvents_HowInputEventHandler val);
        void remove_HowInput(_CyreNiaEvents_HowInputEventHandler val);
        void add_SaveDialogDefaults(_CyreNiaEvents_SaveDialogDefaultsEventHandler val);
        void remove_SaveDialogDefaults(_CyreNiaEvents_SaveDialogDefaultsEventHandler val);
        void add_DialogActivation(_CyreNiaEvents_DialogActivationEventHandler val);
        void remove_DialogActivation(_CyreNiaEvents_DialogActivationEventHandler val);
        void add_LoadComplete(_CyreNiaEvents_LoadCompleteEventHandler val);
        void remove_LoadComplete(_CyreNiaEvents_LoadCompleteEventHandler val);
        void add_LoadBuilding(_CyreNiaEvents_LoadBuildingEventHandler val);
        void remove_LoadBuilding(_CyreNiaEvents_LoadBuildingEventHandler val);
        void add_LoadStart(_CyreNiaEvents_LoadStartEventHandler val);
        void remove_LoadStart(_CyreNiaEvents_LoadStartEventHandler val);
        void add_SaveStart(_CyreNiaEvents_SaveStartEventHandler val);
        void remove_SaveStart(_CyreNiaEvents_SaveStartEventHandler val);
        void add_SaveBuilding(_CyreNiaEvents_SaveBuildingEventHandler val);
        void remove_SaveBuilding(_CyreNiaEvents_SaveBuildingEventHandler val);
        void add_HowSnap(_CyreNiaEvents_HowSnapEventHandler val);
        void remove_HowSnap(_CyreNiaEvents_HowSnapEventHandler val);
        void add_HowStatusLineRedraw(_CyreNiaEvents_HowStatusLineRedrawEventHandler val);
        void remove_HowStatusLineRedraw(_CyreNiaEvents_HowStatusLineRedrawEventHandler val);
        void add_ProjectClosed(_CyreNiaEvents_ProjectClosedEventHandler val);
        void remove_ProjectClosed(_CyreNiaEvents_ProjectClosedEventHandler val);
        void add_Graphics2DDoubleClick(_CyreNiaEvents_Graphics2DDoubleClickEventHandler val);
        void remove_Graphics2DDoubleClick(_CyreNiaEvents_Graphics2DDoubleClickEventHandler val);
        void add_Graphics2DSelectionChanged(_CyreNiaEvents_Graphics2DSelectionChangedEventHandler val);
        void remove_Graphics2DSelectionChanged(_CyreNiaEvents_Graphics2DSelectionChangedEventHandler val);
        void add_Graphics2DDeleted(_CyreNiaEvents_Graphics2DDeletedEventHandler val);
        void remove_Graphics2DDeleted(_CyreNiaEvents_Graphics2DDeletedEventHandler val);
        void add_Graphics2DMove(_CyreNiaEvents_Graphics2DMoveEventHandler val);
        void remove_Graphics2DMove(_CyreNiaEvents_Graphics2DMoveEventHandler val);
        void add_Graphics2DEndMoving(_CyreNiaEvents_Graphics2DEndMovingEventHandler val);
        void remove_Graphics2DEndMoving(_CyreNiaEvents_Graphics2DEndMovingEventHandler val);
        void add_NewCurrentProject(_CyreNiaEvents_NewCurrentProjectEventHandler val);
        void remove_NewCurrentProject(_CyreNiaEvents_NewCurrentProjectEventHandler val);
        void add_Graphics2DStartMoving(_CyreNiaEvents_Graphics2DStartMovingEventHandler val);
        void remove_Graphics2DStartMoving(_CyreNiaEvents_Graphics2DStartMovingEventHandler val);
        void add_InputModeChanged(_CyreNiaEvents_InputModeChangedEventHandler val);
        void remove_InputModeChanged(_CyreNiaEvents_InputModeChangedEventHandler val);
        void add_ProjectChange(_CyreNiaEvents_ProjectChangeEventHandler val);
        void remove_ProjectChange(_CyreNiaEvents_ProjectChangeEventHandler val);
        void add_ChangeNotify(_CyreNiaEvents_ChangeNotifyEventHandler val);
        void remove_ChangeNotify(_CyreNiaEvents_ChangeNotifyEventHandler val);
        void add_Object3DDoubleClicked(_CyreNiaEvents_Object3DDoubleClickedEventHandler val);
        void remove_Object3DDoubleClicked(_CyreNiaEvents_Object3DDoubleClickedEventHandler val);
        void add_TextureDropped(_CyreNiaEvents_TextureDroppedEventHandler val);
        void remove_TextureDropped(_CyreNiaEvents_TextureDroppedEventHandler val);
        void add_Graphics2DStoryHeightsChanged(_CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler val);
        void remove_Graphics2DStoryHeightsChanged(_CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler val);
        void add_Graphics2DObjectTransform(_CyreNiaEvents_Graphics2DObjectTransformEventHandler val);
        void remove_Graphics2DObjectTransform(_CyreNiaEvents_Graphics2DObjectTransformEventHandler val);
        void add_RoofDoubleClicked(_CyreNiaEvents_RoofDoubleClickedEventHandler val);
        void remove_RoofDoubleClicked(_CyreNiaEvents_RoofDoubleClickedEventHandler val);
        void add_UserPanelAdjustSize(_CyreNiaEvents_UserPanelAdjustSizeEventHandler val);
        void remove_UserPanelAdjustSize(_CyreNiaEvents_UserPanelAdjustSizeEventHandler val);
        void add_UserPanelPosChanged(_CyreNiaEvents_UserPanelPosChangedEventHandler val);
        void remove_UserPanelPosChanged(_CyreNiaEvents_UserPanelPosChangedEventHandler val);
        void add_UserPanelRightClicked(_CyreNiaEvents_UserPanelRightClickedEventHandler val);
        void remove_UserPanelRightClicked(_CyreNiaEvents_UserPanelRightClickedEventHandler val);
        void add_ExternalViewsVisibilityChanged(_CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler val);
        void remove_ExternalViewsVisibilityChanged(_CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler val);
        void add_Object3DInserted(_CyreNiaEvents_Object3DInsertedEventHandler val);
        void remove_Object3DInserted(_CyreNiaEvents_Object3DInsertedEventHandler val);
        void add_WorldObject3DDoubleClicked(_CyreNiaEvents_WorldObject3DDoubleClickedEventHandler val);
        void remove_WorldObject3DDoubleClicked(_CyreNiaEvents_WorldObject3DDoubleClickedEventHandler val);
        void add_WorldObject3DMoved(_CyreNiaEvents_WorldObject3DMovedEventHandler val);
        void remove_WorldObject3DMoved(_CyreNiaEvents_WorldObject3DMovedEventHandler val);
        void add_WorldObject3DTextureDropped(_CyreNiaEvents_WorldObject3DTextureDroppedEventHandler val);
        void remove_WorldObject3DTextureDropped(_CyreNiaEvents_WorldObject3DTextureDroppedEventHandler val);
        void add_WorldObject3DMaterialDropped(_CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler val);
        void remove_WorldObject3DMaterialDropped(_CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler val);
        void add_NewMacroInterface(_CyreNiaEvents_NewMacroInterfaceEventHandler val);
        void remove_NewMacroInterface(_CyreNiaEvents_NewMacroInterfaceEventHandler val);
        void add_ConstructiveElementMoves(_CyreNiaEvents_ConstructiveElementMovesEventHandler val);
        void remove_ConstructiveElementMoves(_CyreNiaEvents_ConstructiveElementMovesEventHandler val);
        void add_ProgressIndicatorStart(_CyreNiaEvents_ProgressIndicatorStartEventHandler val);
        void remove_ProgressIndicatorStart(_CyreNiaEvents_ProgressIndicatorStartEventHandler val);
        void add_ProgressIndicatorStop(_CyreNiaEvents_ProgressIndicatorStopEventHandler val);
        void remove_ProgressIndicatorStop(_CyreNiaEvents_ProgressIndicatorStopEventHandler val);
        void add_ProgressIndicatorSubTitle(_CyreNiaEvents_ProgressIndicatorSubTitleEventHandler val);
        void remove_ProgressIndicatorSubTitle(_CyreNiaEvents_ProgressIndicatorSubTitleEventHandler val);
        void add_ProgressIndicatorPercent(_CyreNiaEvents_ProgressIndicatorPercentEventHandler val);
        void remove_ProgressIndicatorPercent(_CyreNiaEvents_ProgressIndicatorPercentEventHandler val);
        void add_StatusLineChanging(_CyreNiaEvents_StatusLineChangingEventHandler val);
        void remove_StatusLineChanging(_CyreNiaEvents_StatusLineChangingEventHandler val);
        void add_DialogSubObjectChanged(_CyreNiaEvents_DialogSubObjectChangedEventHandler val);
        void remove_DialogSubObjectChanged(_CyreNiaEvents_DialogSubObjectChangedEventHandler val);
        void add_GlobalModeChanged(_CyreNiaEvents_GlobalModeChangedEventHandler val);
        void remove_GlobalModeChanged(_CyreNiaEvents_GlobalModeChangedEventHandler val);
        /// <summary>
        /// Last of the 52 pairs; the count and names here must stay in step with the dispinterface
        /// and the sink helper, or the provider can no longer implement this interface against
        /// them.
        /// </summary>
        void add_UndoRedoDon(_CyreNiaEvents_UndoRedoDonEventHandler val);
        void remove_UndoRedoDon(_CyreNiaEvents_UndoRedoDonEventHandler val);
    }

    /// <summary>
    /// The sink advised for one subscription: it keeps its cookie and the one delegate set by the
    /// provider, and calls that delegate when the connection point raises its event.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class _CyreNiaEvents_SinkHelper : _CyreNiaEvents
    {
        /// <summary>
        /// The cookie identifying this helper's advise on the connection point. Finalize passes it
        /// to IConnectionPoint.Unadvise, so it has to keep the value the connection point issued
        /// for as long as the helper stays in the provider's list; a wrong value leaves the host
        /// still calling this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One field per event, all public so the provider can set them on a helper it creates.
        /// Each starts out null, and a null field makes the matching method below do nothing, so a
        /// helper with only one field set ignores every other event the host raises on it.
        /// </summary>
        public _CyreNiaEvents_ProgramExitEventHandler m_ProgramExitDelegate;
        public _CyreNiaEvents_LoadDialogEventHandler m_LoadDialogDelegate;
        public _CyreNiaEvents_EndDialogEventHandler m_EndDialogDelegate;
        public _CyreNiaEvents_ExecuteMenuItemEventHandler m_ExecuteMenuItemDelegate;
        public _CyreNiaEvents_GotOneClickEventHandler m_GotOneClickDelegate;
        public _CyreNiaEvents_ButtonChangeEventHandler m_ButtonChangeDelegate;
        public _CyreNiaEvents_HowMoveEventHandler m_HowMoveDelegate;
        public _CyreNiaEvents_HowInputEventHandler m_HowInputDelegate;
        public _CyreNiaEvents_SaveDialogDefaultsEventHandler m_SaveDialogDefaultsDelegate;
        public _CyreNiaEvents_DialogActivationEventHandler m_DialogActivationDelegate;
        public _CyreNiaEvents_LoadCompleteEventHandler m_LoadCompleteDelegate;
        public _CyreNiaEvents_LoadBuildingEventHandler m_LoadBuildingDelegate;
        public _CyreNiaEvents_LoadStartEventHandler m_LoadStartDelegate;
        public _CyreNiaEvents_SaveStartEventHandler m_SaveStartDelegate;
        public _CyreNiaEvents_SaveBuildingEventHandler m_SaveBuildingDelegate;
        public _CyreNiaEvents_HowSnapEventHandler m_HowSnapDelegate;
        public _CyreNiaEvents_HowStatusLineRedrawEventHandler m_HowStatusLineRedrawDelegate;
        public _CyreNiaEvents_ProjectClosedEventHandler m_ProjectClosedDelegate;
        public _CyreNiaEvents_Graphics2DDoubleClickEventHandler m_Graphics2DDoubleClickDelegate;
        public _CyreNiaEvents_Graphics2DSelectionChangedEventHandler m_Graphics2DSelectionChangedDelegate;
        public _CyreNiaEvents_Graphics2DDeletedEventHandler m_Graphics2DDeletedDelegate;
        public _CyreNiaEvents_Graphics2DMoveEventHandler m_Graphics2DMoveDelegate;
        public _CyreNiaEvents_Graphics2DEndMovingEventHandler m_Graphics2DEndMovingDelegate;
        public _CyreNiaEvents_NewCurrentProjectEventHandler m_NewCurrentProjectDelegate;
        public _CyreNiaEvents_Graphics2DStartMovingEventHandler m_Graphics2DStartMovingDelegate;
        public _CyreNiaEvents_InputModeChangedEventHandler m_InputModeChangedDelegate;
        public _CyreNiaEvents_ProjectChangeEventHandler m_ProjectChangeDelegate;
        public _CyreNiaEvents_ChangeNotifyEventHandler m_ChangeNotifyDelegate;
        public _CyreNiaEvents_Object3DDoubleClickedEventHandler m_Object3DDoubleClickedDelegate;
        public _CyreNiaEvents_TextureDroppedEventHandler m_TextureDroppedDelegate;
        public _CyreNiaEvents_Graphics2DStoryHeightsChangedEventHandler m_Graphics2DStoryHeightsChangedDelegate;
        public _CyreNiaEvents_Graphics2DObjectTransformEventHandler m_Graphics2DObjectTransformDelegate;
        public _CyreNiaEvents_RoofDoubleClickedEventHandler m_RoofDoubleClickedDelegate;
        public _CyreNiaEvents_UserPanelAdjustSizeEventHandler m_UserPanelAdjustSizeDelegate;
        public _CyreNiaEvents_UserPanelPosChangedEventHandler m_UserPanelPosChangedDelegate;
        public _CyreNiaEvents_UserPanelRightClickedEventHandler m_UserPanelRightClickedDelegate;
        public _CyreNiaEvents_ExternalViewsVisibilityChangedEventHandler m_ExternalViewsVisibilityChangedDelegate;
        public _CyreNiaEvents_Object3DInsertedEventHandler m_Object3DInsertedDelegate;
        public _CyreNiaEvents_WorldObject3DDoubleClickedEventHandler m_WorldObject3DDoubleClickedDelegate;
        public _CyreNiaEvents_WorldObject3DMovedEventHandler m_WorldObject3DMovedDelegate;
        public _CyreNiaEvents_WorldObject3DTextureDroppedEventHandler m_WorldObject3DTextureDroppedDelegate;
        public _CyreNiaEvents_WorldObject3DMaterialDroppedEventHandler m_WorldObject3DMaterialDroppedDelegate;
        public _CyreNiaEvents_NewMacroInterfaceEventHandler m_NewMacroInterfaceDelegate;
        public _CyreNiaEvents_ConstructiveElementMovesEventHandler m_ConstructiveElementMovesDelegate;
        public _CyreNiaEvents_ProgressIndicatorStartEventHandler m_ProgressIndicatorStartDelegate;
        public _CyreNiaEvents_ProgressIndicatorStopEventHandler m_ProgressIndicatorStopDelegate;
        public _CyreNiaEvents_ProgressIndicatorSubTitleEventHandler m_ProgressIndicatorSubTitleDelegate;
        public _CyreNiaEvents_ProgressIndicatorPercentEventHandler m_ProgressIndicatorPercentDelegate;
        public _CyreNiaEvents_StatusLineChangingEventHandler m_StatusLineChangingDelegate;
        public _CyreNiaEvents_DialogSubObjectChangedEventHandler m_DialogSubObjectChangedDelegate;
        public _CyreNiaEvents_GlobalModeChangedEventHandler m_GlobalModeChangedDelegate;
        /// <summary>
        /// Like the other 51 delegate fields, this one can hold a multicast delegate; the helper
        /// does not care how many targets it holds.
        /// </summary>
        public _CyreNiaEvents_UndoRedoDonEventHandler m_UndoRedoDonDelegate;

        /// <summary>
        /// Each method reads its field, calls the delegate only when it is not null, and returns.
        /// Without the check, an event raised on a helper that has no delegate for it would throw a
        /// NullReferenceException back into the host's call. An exception thrown by a handler is
        /// not caught here; it leaves the sink and reaches the host as a failed call.
        /// </summary>
        public void ProgramExit() { if (m_ProgramExitDelegate != null) m_ProgramExitDelegate(); }
        public void LoadDialog() { if (m_LoadDialogDelegate != null) m_LoadDialogDelegate(); }
        public void EndDialog() { if (m_EndDialogDelegate != null) m_EndDialogDelegate(); }
        public void ExecuteMenuItem() { if (m_ExecuteMenuItemDelegate != null) m_ExecuteMenuItemDelegate(); }
        public void GotOneClick() { if (m_GotOneClickDelegate != null) m_GotOneClickDelegate(); }
        public void ButtonChange() { if (m_ButtonChangeDelegate != null) m_ButtonChangeDelegate(); }
        public void HowMove() { if (m_HowMoveDelegate != null) m_HowMoveDelegate(); }
        public void HowInput() { if (m_HowInputDelegate != null) m_HowInputDelegate(); }
        public void SaveDialogDefaults() { if (m_SaveDialogDefaultsDelegate != null) m_SaveDialogDefaultsDelegate(); }
        public void DialogActivation() { if (m_DialogActivationDelegate != null) m_DialogActivationDelegate(); }
        /// <summary>
        /// If the stored delegate has several targets, they all run in order, and the host's call
        /// returns only after the last one finishes; a slow handler delays the host for that long.
        /// </summary>
        public void LoadComplete() { if (m_LoadCompleteDelegate != null) m_LoadCompleteDelegate(); }
        public void LoadBuilding() { if (m_LoadBuildingDelegate != null) m_LoadBuildingDelegate(); }
        public void LoadStart() { if (m_LoadStartDelegate != null) m_LoadStartDelegate(); }
        public void SaveStart() { if (m_SaveStartDelegate != null) m_SaveStartDelegate(); }
        public void SaveBuilding() { if (m_SaveBuildingDelegate != null) m_SaveBuildingDelegate(); }
        public void HowSnap() { if (m_HowSnapDelegate != null) m_HowSnapDelegate(); }
        public void HowStatusLineRedraw() { if (m_HowStatusLineRedrawDelegate != null) m_HowStatusLineRedrawDelegate(); }
        public void ProjectClosed() { if (m_ProjectClosedDelegate != null) m_ProjectClosedDelegate(); }
        public void Graphics2DDoubleClick() { if (m_Graphics2DDoubleClickDelegate != null) m_Graphics2DDoubleClickDelegate(); }
        /// <summary>
        /// The handler runs on whichever thread the host's call arrives on; nothing here moves it
        /// to another thread, so code that touches thread-bound objects has to do that itself.
        /// </summary>
        public void Graphics2DSelectionChanged() { if (m_Graphics2DSelectionChangedDelegate != null) m_Graphics2DSelectionChangedDelegate(); }
        public void Graphics2DDeleted() { if (m_Graphics2DDeletedDelegate != null) m_Graphics2DDeletedDelegate(); }
        public void Graphics2DMove() { if (m_Graphics2DMoveDelegate != null) m_Graphics2DMoveDelegate(); }
        public void Graphics2DEndMoving() { if (m_Graphics2DEndMovingDelegate != null) m_Graphics2DEndMovingDelegate(); }
        public void NewCurrentProject() { if (m_NewCurrentProjectDelegate != null) m_NewCurrentProjectDelegate(); }
        public void Graphics2DStartMoving() { if (m_Graphics2DStartMovingDelegate != null) m_Graphics2DStartMovingDelegate(); }
        public void InputModeChanged() { if (m_InputModeChangedDelegate != null) m_InputModeChangedDelegate(); }
        /// <summary>
        /// ProjectChange and ChangeNotify are separate events with separate fields; a handler set
        /// for one is not called for the other.
        /// </summary>
        public void ProjectChange() { if (m_ProjectChangeDelegate != null) m_ProjectChangeDelegate(); }
        public void ChangeNotify() { if (m_ChangeNotifyDelegate != null) m_ChangeNotifyDelegate(); }
        public void Object3DDoubleClicked() { if (m_Object3DDoubleClickedDelegate != null) m_Object3DDoubleClickedDelegate(); }
        public void TextureDropped() { if (m_TextureDroppedDelegate != null) m_TextureDroppedDelegate(); }
        public void Graphics2DStoryHeightsChanged() { if (m_Graphics2DStoryHeightsChangedDelegate != null) m_Graphics2DStoryHeightsChangedDelegate(); }
        public void Graphics2DObjectTransform() { if (m_Graphics2DObjectTransformDelegate != null) m_Graphics2DObjectTransformDelegate(); }
        public void RoofDoubleClicked() { if (m_RoofDoubleClickedDelegate != null) m_RoofDoubleClickedDelegate(); }
        public void UserPanelAdjustSize() { if (m_UserPanelAdjustSizeDelegate != null) m_UserPanelAdjustSizeDelegate(); }
        public void UserPanelPosChanged() { if (m_UserPanelPosChangedDelegate != null) m_UserPanelPosChangedDelegate(); }
        public void UserPanelRightClicked() { if (m_UserPanelRightClickedDelegate != null) m_UserPanelRightClickedDelegate(); }
        public void ExternalViewsVisibilityChanged() { if (m_ExternalViewsVisibilityChangedDelegate != null) m_ExternalViewsVisibilityChangedDelegate(); }
        public void Object3DInserted() { if (m_Object3DInsertedDelegate != null) m_Object3DInsertedDelegate(); }
        public void WorldObject3DDoubleClicked() { if (m_WorldObject3DDoubleClickedDelegate != null) m_WorldObject3DDoubleClickedDelegate(); }
        public void WorldObject3DMoved() { if (m_WorldObject3DMovedDelegate != null) m_WorldObject3DMovedDelegate(); }
        public void WorldObject3DTextureDropped() { if (m_WorldObject3DTextureDroppedDelegate != null) m_WorldObject3DTextureDroppedDelegate(); }
        public void WorldObject3DMaterialDropped() { if (m_WorldObject3DMaterialDroppedDelegate != null) m_WorldObject3DMaterialDroppedDelegate(); }
        public void NewMacroInterface() { if (m_NewMacroInterfaceDelegate != null) m_NewMacroInterfaceDelegate(); }
        public void ConstructiveElementMoves() { if (m_ConstructiveElementMovesDelegate != null) m_ConstructiveElementMovesDelegate(); }
        public void ProgressIndicatorStart() { if (m_ProgressIndicatorStartDelegate != null) m_ProgressIndicatorStartDelegate(); }
        public void ProgressIndicatorStop() { if (m_ProgressIndicatorStopDelegate != null) m_ProgressIndicatorStopDelegate(); }
        public void ProgressIndicatorSubTitle() { if (m_ProgressIndicatorSubTitleDelegate != null) m_ProgressIndicatorSubTitleDelegate(); }
        public void ProgressIndicatorPercent() { if (m_ProgressIndicatorPercentDelegate != null) m_ProgressIndicatorPercentDelegate(); }
        public void StatusLineChanging() { if (m_StatusLineChangingDelegate != null) m_StatusLineChangingDelegate(); }
        public void DialogSubObjectChanged() { if (m_DialogSubObjectChangedDelegate != null) m_DialogSubObjectChangedDelegate(); }
        public void GlobalModeChanged() { if (m_GlobalModeChangedDelegate != null) m_GlobalModeChangedDelegate(); }
        /// <summary>
        /// The same null-checked call as every method above; UndoRedoDon is the last member of
        /// _CyreNiaEvents that the helper implements.
        /// </summary>
        public void UndoRedoDon() { if (m_UndoRedoDonDelegate != null) m_UndoRedoDonDelegate(); }
    }

    internal sealed partial class _CyreNiaEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: unadvises every helper still advised and releases the
        /// connection point, so the next add starts again with Init.
        /// </summary>
        private void Finalize() {
            // Locks on the provider instance, so this cleanup can't interleave with any other code
            // that locks the same object while it walks the helper list and clears the fields.
            lock(this) {
                // A null connection point means no event was ever advised or cleanup already ran;
                // then the method does nothing, so calling it twice is harmless.
                if (m_ConnectionPoint != null) {
                    // Unadvises each helper still in the list by its own cookie, so the host stops
                    // calling them; with, say, three helpers advised, this makes three Unadvise
                    // calls on the one connection point.
                    foreach (_CyreNiaEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Releases the runtime wrapper's reference to the connection point now instead
                    // of whenever the garbage collector gets to it, so the host's object is not
                    // kept alive by this provider.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing the field is what makes the guard above skip a later call, and what
                    // forces a fresh connection point to be obtained before any new handler can be
                    // advised.
                    m_ConnectionPoint = null;
                    // Drops the list together with the connection point, so no helper whose cookie
                    // was just unadvised is unadvised again.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
