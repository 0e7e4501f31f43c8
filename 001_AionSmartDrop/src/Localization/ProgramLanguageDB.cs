namespace AionSmartDrop.Localization
{
    /// <summary>
    /// Информация о языках программы
    /// </summary>
    public class ProgramLanguageDB
    {
        /// <summary>
        /// Изменённые данные - заголовок
        /// </summary>
        public string UI_MsgTitleUnsaved { get; set; }
        /// <summary>
        /// Изменённые данные - подтвердить
        /// </summary>
        public string UI_MsgBodyUnsaved { get; set; }
        /// <summary>
        /// Статус приложения - загрузка
        /// </summary>
        public string UI_StatusLoading { get; set; }
        /// <summary>
        /// Статус приложения - сохранение
        /// </summary>
        public string UI_StatusSaving { get; set; }
        /// <summary>
        /// Статус приложения - готов
        /// </summary>
        public string UI_StatusReady { get; set; }

        /// <summary>
        /// Инициализирует английский язык
        /// </summary>
        public static ProgramLanguageDB GetEnglish()
        {
            // Builds a fresh instance on every call, so a caller changing a text does not affect
            // later callers.
            return new ProgramLanguageDB()
                       {
                           UI_MsgTitleUnsaved = "Unsaved changes",
                           UI_MsgBodyUnsaved = "Data has been modified, would you like to save?",
                           UI_StatusLoading = "Loading ...",
                           UI_StatusSaving = "Saving ...",
                           UI_StatusReady = "Ready."
                       };
        }
    }
}
